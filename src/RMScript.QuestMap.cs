/*
 * Builds a quest map where the human player starts with a small army and ten villages, owned by
 * the village players, that can be taken for resources. Main runs top to bottom: map size and
 * terrain, optional timed quest-fail triggers, tech levels for the human and the village unit
 * owner, and the starting army. Next come six standard and four custom-layout villages on shuffled
 * fixed spots, reveal and train-time triggers, and finally hills, water, forests and resources
 * under one shared constraint list. Every village passes VillageCaptured as its extra handler,
 * which raises the counter the optional triggers read and starts a looping resource trickle for
 * that village. Village spots must be chosen before any village is built, and the map classes and
 * constraints are created only after the villages and start units exist.
 */
using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
   public override void Main()
   {
      // Progress starts at 0.01 here and is set to 1.0 with "Done." as the last step of Main, so
      // the status text brackets the whole generation.
      SetStatusText("", 0.01f);
      SetMapSize(mapSizeX, mapSizeZ);

      SetMapElevationParameters((ElevationType) 1, 0.01f, 7, 0.5f, 8.0f);
      GetTerrain("Greek Coast");
      InitializeAsLandWithMix(baseMix, 4.0f, 2.0f);

      // Quests / Optional ov
      int questID = VariableGet("QuestID");
      // Both values come from quest variables; if either is zero or negative, none of the three
      // optional-objective triggers below is created.
      int lengthMin = VariableGet("QuestMinuteLength");

      if (questID > 0 && lengthMin > 0)
      {
         // The three triggers share one shape and differ only in name and deadline: each fails its
         // objective if VillageCapturedCount is still below 10 when its timer runs out. With
         // QuestMinuteLength 10 the timers are 540, 480 and 420 seconds, so OPTIONAL_03 has the
         // earliest deadline and OPTIONAL_01 the latest.
         SwitchToTrigger(CreateTrigger("OPTIONAL_01"));
         SetTriggerActive(true); SetTriggerRunImmediately(true); SetTriggerPriority(4);
         // The threshold 10 equals the number of villages registered below with VillageCaptured,
         // which adds 1 to VillageCapturedCount each time it runs; reaching 10 before a deadline
         // keeps that objective from failing.
         TriggerCondition_QuestVarCheck("VillageCapturedCount", "<", 10);
         // (lengthMin - 1) minutes in seconds; each following trigger steps back one more minute.
         TriggerCondition_Timer((lengthMin - 1) * 60.0f);
         TriggerEffect_QuestObjectiveFail(questID, "OPTIONAL_01");
      
         SwitchToTrigger(CreateTrigger("OPTIONAL_02"));
         SetTriggerActive(true); SetTriggerRunImmediately(true); SetTriggerPriority(4);
         TriggerCondition_QuestVarCheck("VillageCapturedCount", "<", 10);
         TriggerCondition_Timer((lengthMin - 2) * 60.0f);
         TriggerEffect_QuestObjectiveFail(questID, "OPTIONAL_02");
      
         SwitchToTrigger(CreateTrigger("OPTIONAL_03"));
         SetTriggerActive(true); SetTriggerRunImmediately(true); SetTriggerPriority(4);
         TriggerCondition_QuestVarCheck("VillageCapturedCount", "<", 10);
         TriggerCondition_Timer((lengthMin - 3) * 60.0f);
         TriggerEffect_QuestObjectiveFail(questID, "OPTIONAL_03");
      }

      // Team ID
      string teamIDStr = string.Format("A0{0}_", VariableGet("HumanAlliance", 1));

      //------------------
      //--    SETUP     --
      //------------------

      // Disable all techs and tech upgrades
      UtilsCH_DisableAllCivTech(HumanPlayerID);   // human and alliance different tech caps

      // The human's set puts every unit line at level 4 and is applied after the disable call
      // above; only the starting age depends on the civ.
      TechLevelSet tl = new TechLevelSet();
      // The same civ test as the one that later widens the infantry age range to 1..2; a match
      // gives starting age 4, any other civ age 3.
      tl.PlayerAge = (UtilsCH_IsCivMatching(HumanPlayerID, 5)) ? 4 : 3; // human starting age
      tl.INF_TechLevel = 4; // Maxed everything for player 1
      tl.ARC_TechLevel = 4;
      tl.CAV_TechLevel = 4;
      tl.SIE_TechLevel = 4;
      tl.SPC_TechLevel = 4;
      tl.ARM_TechLevel = 4;

      UtilsCH_UpgradeTech(HumanPlayerID, tl, 0.0f);

      // The village owner's set equals the human's except for starting age 3 (not civ-dependent)
      // and armor level 2 instead of 4.
      TechLevelSet tl2 = new TechLevelSet();
      tl2.PlayerAge = 3; // starting age for allies
      tl2.INF_TechLevel = 4; // Maxed everything except armor for allies
      tl2.ARC_TechLevel = 4;
      tl2.CAV_TechLevel = 4;
      tl2.SIE_TechLevel = 4;
      tl2.SPC_TechLevel = 4;
      tl2.ARM_TechLevel = 2;

      // Applied to villageUnitPlayerID only; villageBuildingPlayerID gets no tech set in this
      // method.
      UtilsCH_UpgradeTech(villageUnitPlayerID, tl2, 0.0f);
      // SwitchToTrigger makes AID_TENT the trigger that the following SetTriggerRunImmediately and
      // the two TriggerEffect_SetTechStatus calls apply to, so both statuses are set as soon as
      // the scenario runs.
      SwitchToTrigger(CreateTrigger("AID_TENT"));

      SetTriggerRunImmediately(true);

      TriggerEffect_SetTechStatus(HumanPlayerID, 864, 1);    // Muisca Armory, Purchased
      TriggerEffect_SetTechStatus(HumanPlayerID, 1387, 2);  // Ornate Arrowsleeve, Researched

      // Create the human player's starting units.

      Class classTempStartUnits = new Class("temp start units");

      // Place player's starting units
      if (UtilsCH_IsCivMatching(HumanPlayerID, 3))
      {
          // Shaushka
          infantryStartingUnitMinAgeHuman = 1;
          // Civ 3 uses age 1 for both bounds of the starting infantry and skips the else branch,
          // so it never gets the pro tip trigger.
          infantryStartingUnitMaxAgeHuman = 1;
      }
      else
      {
          // Civ 5 widens the infantry range to ages 1..2; any other civ keeps the field values set
          // elsewhere. Every civ except 3 reaches the pro tip below.
          if (UtilsCH_IsCivMatching(HumanPlayerID, 5))
          {
              // Nahuatl
              infantryStartingUnitMinAgeHuman = 1;
              infantryStartingUnitMaxAgeHuman = 2;
          }

          // Show pro tip
          SwitchToTrigger(CreateTrigger("PRO_TIP"));
          SetTriggerRunImmediately(true);
          TriggerEffect_ShowProtip("TIP_Shared_AllianceAidTent");
      }

      // Starting army: infantry and ranged units picked by civ and age range, the hero and two
      // houses; each AddItem takes an object, a count and a float, which grows from 6.0 for troops
      // to 12.0 for houses.
      ObjectDef offensiveUnits = new ObjectDef("Player Units");
      // Infantry uses the age range just chosen by civ; ranged units use their own min, max and
      // count fields.
      offensiveUnits.AddItem(UtilsCH_GetCivUnitBuiltBy_INF01(HumanPlayerID, infantryStartingUnitMinAgeHuman, infantryStartingUnitMaxAgeHuman), infantryStartingUnitCountHuman, 6.0f);
      offensiveUnits.AddItem(UtilsCH_GetCivUnitBuiltBy_ARC01(HumanPlayerID, rangedStartingUnitMinAgeHuman, rangedStartingUnitMaxAgeHuman), rangedStartingUnitCountHuman, 6.0f);
      // teamIDStr is "A0" plus the HumanAlliance value plus "_", so an alliance value of 2 selects
      // the proto unit "A02_Hero01".
      offensiveUnits.AddItem(teamIDStr + "Hero01", 1, 8.0f);             // Hero
      offensiveUnits.AddItem(UtilsCH_GetHouse(HumanPlayerID), 2, 12.0f);            // 2 houses
      // Putting the start units in classTempStartUnits lets startAvoidanceConstraint later keep
      // hills, lakes, forests and resources 25 away from them.
      offensiveUnits.AddToClass(classTempStartUnits);

      // source, x, z, playerId = playerToPlaceFor
      offensiveUnits.PlaceAtLoc(HumanPlayerID, humanPlayerStartLocX, humanPlayerStartLocZ, 1);

      // humanPlayers
      List<int> humanPlayers = new List<int>();
      // Only the human player is in this list; it goes to every village call and drives the
      // train-time loop, so a player added here is covered by both.
      humanPlayers.Add(HumanPlayerID);

      // Village locs
      List<Vector<float>> chosenLocFractions = new List<Vector<float>>();
      // Ten candidate village centers as map fractions. They mirror across the X = Z diagonal,
      // e.g. (0.125, 0.35) and (0.35, 0.125), with (0.375, 0.375) and (0.575, 0.575) on it; none
      // of the first five has a coordinate above 0.6.
      chosenLocFractions.Add(new Vector<float>() { X = 0.125f, Z = 0.35f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.35f, Z = 0.125f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.2f, Z = 0.6f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.375f, Z = 0.375f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.6f, Z = 0.2f });

      // Outer five: each entry has one coordinate of at least 0.8, except (0.575, 0.575) on the
      // diagonal.
      chosenLocFractions.Add(new Vector<float>() { X = 0.15f, Z = 0.85f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.425f, Z = 0.8f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.575f, Z = 0.575f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.8f, Z = 0.425f });
      chosenLocFractions.Add(new Vector<float>() { X = 0.85f, Z = 0.15f });

      // We have to choose locations first before creating villages so we can create wall systems that extend to adjacent villages (if needed)
      List<Vector<float>> locFractions = VillagePopCapGetRandomizedLocs(chosenLocFractions);

      // Village 1
      UtilsCV_VillageDataSet v1Data = new UtilsCV_VillageDataSet();
      // Village 1 reads locFractions[0] and each later village reads the next index, so village N
      // uses index N - 1 and the ten villages take all ten shuffled spots; the shuffled list must
      // therefore hold at least ten entries.
      v1Data.VillageSize = 13;
      v1Data.GrantedFood = 150;
      v1Data.GrantedGold = 200;
      v1Data.GrantedWood = 150;
      v1Data.FactoryCount= 1;
      v1Data.FactoryName = UtilsCH_GetCivFactory_INF01(villageUnitPlayerID);
      v1Data.HouseCount = 2;
      v1Data.Resources.Add(UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Berries);
      // AddUnits takes a unit chosen for the village owner's civ by min and max age, plus a count:
      // here 4 age-2 INF01 units and 3 age-3 ARC01 units.
      v1Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 2, 2), 4);
      v1Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 3, 3), 3);
      v1Data.PlaceWatchtowers = true;
      // Standard village: UtilsCV_PlaceVillage builds it from the data set at the given fractions
      // and passes VillageCaptured as the AdditionalTriggerEffectsHandler; villages 2 to 5 and 7
      // repeat this with other sizes, grants, factories, resources and garrisons.
      UtilsCV_PlaceVillage(humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, locFractions[0].X, locFractions[0].Z, v1Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Village 2
      UtilsCV_VillageDataSet v2Data = new UtilsCV_VillageDataSet();
      v2Data.VillageSize = 14;
      v2Data.GrantedFood = 150;
      v2Data.GrantedGold = 200;
      v2Data.GrantedWood = 150;
      v2Data.FactoryCount = 1;
      v2Data.FactoryName = UtilsCH_GetCivFactory_ARC01(villageUnitPlayerID);
      v2Data.HouseCount = 2;
      v2Data.Resources.Add(UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.GoldMine);
      v2Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 1, 1), 5);
      v2Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 2, 2), 4);
      v2Data.PlaceWatchtowers = true;
      // Village 2 grants the same 150/200/150 food/gold/wood as village 1 but has an ARC01 factory
      // and a gold mine.
      UtilsCV_PlaceVillage(humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, locFractions[1].X, locFractions[1].Z, v2Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Village 3
      UtilsCV_VillageDataSet v3Data = new UtilsCV_VillageDataSet();
      v3Data.VillageSize = 14;
      v3Data.GrantedFood = 175;
      v3Data.GrantedWood = 175;
      v3Data.GrantedGold = 175;
      v3Data.FactoryCount = 1;
      v3Data.FactoryName = UtilsCH_GetCivFactory_INF02(villageUnitPlayerID);
      v3Data.HouseCount = 2;
      v3Data.Resources.Add(UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Trees);
      v3Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 2, 2), 4);
      v3Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_INF02(villageUnitPlayerID, 3, 3), 2);
      v3Data.PlaceWatchtowers = true;
      UtilsCV_PlaceVillage(humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, locFractions[2].X, locFractions[2].Z, v3Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Village 4
      UtilsCV_VillageDataSet v4Data = new UtilsCV_VillageDataSet();
      v4Data.VillageSize = 13;
      // Village 4 grants 250 food, the most among villages 1 to 5.
      v4Data.GrantedFood = 250;
      v4Data.GrantedWood = 150;
      v4Data.GrantedGold = 200;
      v4Data.FactoryCount = 1;
      v4Data.FactoryName = UtilsCH_GetCivFactory_CAV01(villageUnitPlayerID);
      v4Data.HouseCount = 2;
      v4Data.Resources.Add(UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Berries);
      v4Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_CAV01(villageUnitPlayerID, 2, 2), 4);
      v4Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 2, 2), 4);
      v4Data.PlaceWatchtowers = true;
      UtilsCV_PlaceVillage(humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, locFractions[3].X, locFractions[3].Z, v4Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Village 5
      UtilsCV_VillageDataSet v5Data = new UtilsCV_VillageDataSet();
      v5Data.VillageSize = 13;
      v5Data.GrantedFood = 50;
      v5Data.GrantedWood = 50;
      // Village 5 leans on gold: 300 gold against 50 food and 50 wood.
      v5Data.GrantedGold = 300;
      v5Data.FactoryCount = 1;
      v5Data.FactoryName = UtilsCH_GetCivFactory_SPC03(villageUnitPlayerID);
      v5Data.HouseCount = 2;
      v5Data.Resources.Add(UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.GoldMine);
      v5Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 1, 1), 6);
      v5Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_SPC01(villageUnitPlayerID, 3, 3), 4);
      v5Data.PlaceWatchtowers = true;
      UtilsCV_PlaceVillage(humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, locFractions[4].X, locFractions[4].Z, v5Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Custom village 6
      UtilsCV_VillageDataSet v6Data = new UtilsCV_VillageDataSet();
      // Custom villages set only size and granted resources; their buildings and garrison come
      // from the object lists below instead of FactoryCount, HouseCount, Resources and AddUnits.
      v6Data.VillageSize = 16;
      v6Data.GrantedFood = 275;
      v6Data.GrantedWood = 250;
      v6Data.GrantedGold = 300;

      // Object locations
      List<UtilsCV_ObjectLocationPair> v6Locs = new List<UtilsCV_ObjectLocationPair>();
      // Each pair holds an object and two coordinates; this layout puts watchtowers at all four
      // (±15, ±15) corners, and every building here is made for villageBuildingPlayerID.
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetStoreHouse(villageBuildingPlayerID), 10.0f, -14.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(villageBuildingPlayerID), -15.0f, -15.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(villageBuildingPlayerID), -15.0f, 15.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(villageBuildingPlayerID), 15.0f, -15.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(villageBuildingPlayerID), 15.0f, 15.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -15.0f, 4.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -16.0f, 0.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -3.0f, -14.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_ARC01(villageBuildingPlayerID), -2.0f, 16.0f));
      v6Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_INF01(villageBuildingPlayerID), 16.0f, 2.0f));

      // Object locations and units
      List<UtilsCV_ObjectLocationPair> v6ChildObjsAndLocs = new List<UtilsCV_ObjectLocationPair>();
      // The five-argument form adds a count and a float: 6, 6 and 4 units at (0, 0) with 8.0.
      // Units are made for villageUnitPlayerID, unlike the building list.
      v6ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 2, 2), 0.0f, 0.0f, 6, 8.0f));
      v6ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 1, 1), 0.0f, 0.0f, 6, 8.0f));
      v6ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 2, 2), 0.0f, 0.0f, 4, 8.0f));
      // Overwritten through the out parameters of the creation call; the two army IDs tie the
      // built objects to the trigger registration that follows.
      int v6UnitArmyID = -1;
      // Creation must come before UtilsCV_CreateVillageTriggersFromArmyNames, which reads these
      // IDs; creation gets the center converted with VectorFractionToMeters, while registration
      // gets the raw fractions.
      int v6BuildingArmyID = -1;
      
      // Custom village needs to be manually created and registered.
      UtilsCV_CreateCustomVillage(UtilsCV_VillageSize.Large, VectorFractionToMeters(locFractions[5]), villageUnitPlayerID, v6ChildObjsAndLocs, villageBuildingPlayerID, v6Locs, out v6UnitArmyID, out v6BuildingArmyID, true);

      // Register
      UtilsCV_CreateVillageTriggersFromArmyNames("Village6", humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, v6UnitArmyID, v6BuildingArmyID,
         locFractions[5].X, locFractions[5].Z, v6Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Village 7
      UtilsCV_VillageDataSet v7Data = new UtilsCV_VillageDataSet();
      // Village 7 is a standard village again at locFractions[6]; its 20 units come from four
      // AddUnits calls, the ARC01 ones drawn from ages 2 to 3.
      v7Data.VillageSize = 16;
      v7Data.GrantedFood = 100;
      v7Data.GrantedWood = 400;
      v7Data.GrantedGold = 250;
      v7Data.FactoryCount = 1;
      v7Data.FactoryName = UtilsCH_GetCivFactory_SIE01(villageUnitPlayerID);
      v7Data.HouseCount = 2;
      v7Data.Resources.Add(UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.StoneMine);
      v7Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 1, 1), 5);
      v7Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 2, 2), 5);
      v7Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_CAV01(villageUnitPlayerID, 2, 2), 4);
      v7Data.AddUnits(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 2, 3), 6);
      v7Data.PlaceWatchtowers = true;
      UtilsCV_PlaceVillage(humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, locFractions[6].X, locFractions[6].Z, v7Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Custom village 8
      UtilsCV_VillageDataSet v8Data = new UtilsCV_VillageDataSet();
      // Custom village 8 uses locFractions[7] and registers as "Village8".
      v8Data.VillageSize = 17;
      v8Data.GrantedFood = 250;
      v8Data.GrantedWood = 250;
      v8Data.GrantedGold = 350;

      // Object locations
      List<UtilsCV_ObjectLocationPair> v8Locs = new List<UtilsCV_ObjectLocationPair>();
      v8Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetStoreHouse(villageBuildingPlayerID), 3.0f, 13.0f));
      v8Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -15.0f, -4.0f));
      v8Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), 3.0f, -14.0f));
      v8Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), 6.0f, -16.0f));
      v8Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_INF01(villageBuildingPlayerID), -5.0f, 16.0f));
      v8Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_CAV01(villageBuildingPlayerID), 18.0f, -2.0f));

      // Object locations and units
      List<UtilsCV_ObjectLocationPair> v8ChildObjsAndLocs = new List<UtilsCV_ObjectLocationPair>();
      // Units and guard towers share this list: 20 units at (0, 0) with 10.0, then guard towers
      // for villageBuildingPlayerID at the four (±17, ±17) corners.
      v8ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 3, 3), 0.0f, 0.0f, 6, 10.0f));
      v8ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF02(villageUnitPlayerID, 3, 3), 0.0f, 0.0f, 10, 10.0f));
      v8ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_CAV01(villageUnitPlayerID, 3, 3), 0.0f, 0.0f, 4, 10.0f));
      v8ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), -17.0f, -17.0f));
      v8ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), -17.0f, 17.0f));
      v8ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), 17.0f, -17.0f));
      v8ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), 17.0f, 17.0f));
      // Filled by UtilsCV_CreateCustomVillage and passed on to the registration call, as for
      // village 6.
      int v8UnitArmyID = -1;
      int v8BuildingArmyID = -1;
      
      // Custom village needs to be manually created and registered.
      UtilsCV_CreateCustomVillage(UtilsCV_VillageSize.Large, VectorFractionToMeters(locFractions[7]), villageUnitPlayerID, v8ChildObjsAndLocs, villageBuildingPlayerID, v8Locs, out v8UnitArmyID, out v8BuildingArmyID, true);

      // Register
      UtilsCV_CreateVillageTriggersFromArmyNames("Village8", humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, v8UnitArmyID, v8BuildingArmyID,
         locFractions[7].X, locFractions[7].Z, v8Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      // Village 9
      UtilsCV_VillageDataSet v9Data = new UtilsCV_VillageDataSet();
      // Village 9 grants 350 food, 350 wood and 450 gold and has size 19.
      v9Data.VillageSize = 19;
      v9Data.GrantedFood = 350;
      v9Data.GrantedWood = 350;
      v9Data.GrantedGold = 450;

      // Object locations
      List<UtilsCV_ObjectLocationPair> v9Locs = new List<UtilsCV_ObjectLocationPair>();
      v9Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetStoreHouse(villageBuildingPlayerID), -18.0f, 8.0f));
      v9Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -17.0f, -4.0f));
      v9Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -19.0f, -8.0f));
      v9Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -19.0f, 0.0f));
      v9Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_INF01(villageBuildingPlayerID), 19.0f, 8.0f));
      v9Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_CAV01(villageBuildingPlayerID), 18.0f, -6.0f));

      // Location, unit
      List<UtilsCV_ObjectLocationPair> v9ChildObjsAndLocs = new List<UtilsCV_ObjectLocationPair>();
      // Two garrison groups of 17 units each, at (0, 14) and (0, -14), then guard towers at the
      // four (±19, ±19) corners and one at the center.
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 3, 3), 0.0f, 14.0f, 5, 8.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 2, 2), 0.0f, 14.0f, 8, 8.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 1, 1), 0.0f, 14.0f, 4, 8.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 2, 2), 0.0f, -14.0f, 5, 8.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF02(villageUnitPlayerID, 3, 3), 0.0f, -14.0f, 8, 8.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 1, 1), 0.0f, -14.0f, 4, 8.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), -19.0f, -19.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), -19.0f, 19.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), 19.0f, -19.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), 19.0f, 19.0f));
      v9ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), 0.0f, 0.0f));
      int v9UnitArmyID = -1;
      int v9BuildingArmyID = -1;
      
      // Custom village needs to be manually created and registered.
      UtilsCV_CreateCustomVillage(UtilsCV_VillageSize.Large, VectorFractionToMeters(locFractions[8]), villageUnitPlayerID, v9ChildObjsAndLocs, villageBuildingPlayerID, v9Locs, out v9UnitArmyID, out v9BuildingArmyID, true);

      // Register
      UtilsCV_CreateVillageTriggersFromArmyNames("Village9", humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, v9UnitArmyID, v9BuildingArmyID,
         locFractions[8].X, locFractions[8].Z, v9Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));


      // Custom village 10
      UtilsCV_VillageDataSet v10Data = new UtilsCV_VillageDataSet();
      // The tenth village reads locFractions[9] but registers its triggers under the name
      // "Village0".
      v10Data.VillageSize = 20;
      v10Data.GrantedFood = 400;
      v10Data.GrantedWood = 400;
      v10Data.GrantedGold = 500;

      // Object locations
      List<UtilsCV_ObjectLocationPair> v10Locs = new List<UtilsCV_ObjectLocationPair>();
      v10Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetStoreHouse(villageBuildingPlayerID), 7.0f, -18.0f));
      // This entry uses the five-argument form to place 4 houses with 5.0 in one pair instead of
      // listing each house.
      v10Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(villageBuildingPlayerID), -6.0f, -19.0f, 4, 5.0f));
      v10Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_ARC01(villageBuildingPlayerID), 8.0f, 19.0f));
      v10Locs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_CAV01(villageBuildingPlayerID), -6.0f, 18.0f));

      // Location, unit
      List<UtilsCV_ObjectLocationPair> v10ChildObjsAndLocs = new List<UtilsCV_ObjectLocationPair>();
      // Two groups of 17 units with 6.0 each, near (18, 0) and (-18, 0), then four corner guard
      // towers and a FORT factory at the center.
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 3, 3), 18.0f, 1.0f, 5, 6.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF02(villageUnitPlayerID, 3, 3), 18.0f, 0.0f, 8, 6.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_CAV01(villageUnitPlayerID, 4, 4), 18.0f, -2.0f, 4, 6.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(villageUnitPlayerID, 2, 2), -18.0f, -3.0f, 5, 6.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(villageUnitPlayerID, 1, 1), -18.0f, 1.0f, 8, 6.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_CAV01(villageUnitPlayerID, 4, 4), -18.0f, 0.0f, 4, 6.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), -19.0f, -19.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), -19.0f, 19.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), 19.0f, -19.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetGuardtower(villageBuildingPlayerID), 19.0f, 19.0f));
      v10ChildObjsAndLocs.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_FORT(villageBuildingPlayerID), 0.0f, 0.0f)); // center
      int v10UnitArmyID = -1;
      int v10BuildingArmyID = -1;
      
      // Custom village needs to be manually created and registered.
      UtilsCV_CreateCustomVillage(UtilsCV_VillageSize.Large, VectorFractionToMeters(locFractions[9]), villageUnitPlayerID, v10ChildObjsAndLocs, villageBuildingPlayerID, v10Locs, out v10UnitArmyID, out v10BuildingArmyID, true);

      // Register
      UtilsCV_CreateVillageTriggersFromArmyNames("Village0", humanPlayers, villageUnitPlayerID, villageBuildingPlayerID, v10UnitArmyID, v10BuildingArmyID,
         locFractions[9].X, locFractions[9].Z, v10Data, false, null, new AdditionalTriggerEffectsHandler(VillageCaptured));

      //
      // Misc. Triggers

      CreateTrigger("asdaslf");
      // Its effects create one SpyglassRevealer for the human at each fraction in
      // chosenLocFractions, which is the unshuffled list, so every candidate spot is revealed,
      // plus one at the start location.
      SetTriggerRunImmediately(true);
      string locString;

      foreach (Vector<float> pair in chosenLocFractions)
      {
         // Each fraction is converted to meters per axis before building the trigger location
         // string.
         locString = GetTriggerLocationString(XFractionToMeters(pair.X), ZFractionToMeters(pair.Z));
         TriggerEffect_UnitCreate(HumanPlayerID, "SpyglassRevealer", locString);
      }

      // The start location goes through the same fraction-to-meter conversion as the village
      // spots.
      locString = GetTriggerLocationString(XFractionToMeters(humanPlayerStartLocX), ZFractionToMeters(humanPlayerStartLocZ));
      TriggerEffect_UnitCreate(HumanPlayerID, "SpyglassRevealer", locString);

      // Enlarge and extend the LOS of the reveal units.
      TriggerEffect_ModifyProtounit(HumanPlayerID, "SpyglassRevealer", ModifyProtoUnitFields.LOS, 10.0f);


      // Train time changes for human players
      foreach (int humanPlayer in humanPlayers)
      {
          // no change for Shaushka
          float modifier = (GetCivID(GetPlayerCiv(humanPlayer)) == 3) ? 0.0f : 1.0f;

          // modifier is 0.0 for civ 3, so every reduction becomes 0 (e.g. 5 * 0 = 0), and 1.0 for
          // any other civ, which passes the reduction through unchanged.
          UtilsCT_ModifyUnitTrainTime(humanPlayer, UtilsCH_GetInfantryMilitaryUnits(humanPlayer), infantryTrainingTimeReduction * modifier);
          UtilsCT_ModifyUnitTrainTime(humanPlayer, UtilsCH_GetArcheryMilitaryUnits(humanPlayer), archeryTrainingTimeReduction * modifier);
          UtilsCT_ModifyUnitTrainTime(humanPlayer, UtilsCH_GetCavalryMilitaryUnits(humanPlayer), cavalryTrainingTimeReduction * modifier);
          UtilsCT_ModifyUnitTrainTime(humanPlayer, UtilsCH_GetSiegeMilitaryUnits(humanPlayer), siegeTrainingTimeReduction * modifier);
          UtilsCT_ModifyUnitTrainTime(humanPlayer, UtilsCH_GetSpecialMilitaryUnits(humanPlayer), specialUnitTrainingTimeReduction * modifier);
      }


      //---------------------------
      //--  Random Map Classes   --
      //---------------------------
      createRandomMapClasses();

      //---------------------------
      //--  Map Constraints      --
      //---------------------------
      createMapConstraints(5.0f,		//TKSkirt - Base Skirt
         cAvoidHillDist,                //HillVsForest - Forest Vs Hill dist
         10.0f,			//CliffVsForest - Forest Vs Cliff dist
         100.0f,		// CliffVsCliff  - Cliff Vs Cliff dist
         70.0f,			//CliffVsPlayer - Cliff Vs Players dist
         60.0f,			//CliffVsBuildings - Cliff Vs buildings dist
         10.0f,			//CliffToEdge - Map edge Vs Cliff Dist
         30.0f,			//CliffVsTowns - Cliffs Vs Neutral towns dist
         40.0f,			//CliffVsForest - Cliffs vs forest dist
         60.0f,			//ForestVsHills - Forest Vs Hill dist
         25.0f,			//GoldVsForest - Gold Vs Forest dist
         cMinePlayerDist,	//GoldVsPlayer - Gold Vs Players dist
         30.0f,			//GoldVsBuildings - Gold Vs buildings dist
         20.0f,			//GoldVsCliffs - Gold vs Cliffs dist
         55.0f,			//GoldVsGold - Gold Vs Gold dist
         25.0f,			//GoldToEdge - Gold Vs map edge dist
         10.0f,			//BuildingsVsBuildings

         cPredatorVsPredatorDist, //PredatorVsPredator - Predator Vs Predator dist

         5.0f, // BerriesVsBerries - Berries vs berries dist
         2.0f, // BerriesVsEdge - Berries vs edge dist
         55.0f, //ObjectVsClass - Anything vs Class dist
         1			//ClassVsClassDist - Class vs Class dist
         );
      //constraints created here
      Constraint villageAvoidanceConstraint = new ClassDistanceConstraint("avoid Villages", mClassVillages, 5.0f);
      // classTempStartUnits holds the starting army placed above; features keep 25 from it, 5 from
      // villages and 10 from the path class.
      Constraint startAvoidanceConstraint = new ClassDistanceConstraint("avoid Starts", classTempStartUnits, 25.0f);
      Constraint avoidClassPath = new ClassDistanceConstraint("avoid path", mClassPath, 10.0f);

      // One list is shared by every feature call below and edited between calls, so each Add and
      // Remove pair limits a constraint to the calls in between; a missing Remove carries it into
      // every later feature.
      List<Constraint> coreConstraints = new List<Constraint>();
      coreConstraints.Add(startAvoidanceConstraint);
      coreConstraints.Add(villageAvoidanceConstraint);
      coreConstraints.Add(mAvoidForest);
      coreConstraints.Add(avoidClassPath);
      coreConstraints.Add(mAvoidWater);

      // Hills run first with only the five core constraints, so the forest, mine and mAvoidAll
      // constraints added later never apply to them.
      createHills(coreConstraints, "hills", numHills,
        200, 300, 0.6f, 0.8f, 10, 15,
        2, 4, 10.0f, 20.0f, 1.0f, 2.0f, 5.0f, 2
        );

      // mForestAvoidWater applies only to the lake call and is removed right after it.
      coreConstraints.Add(mForestAvoidWater);

      // Lake sizes are given in tiles, 180 to 360, and converted to map fractions.
      createWaterType(coreConstraints, "water", numLakes, AreaTilesToFraction(180), AreaTilesToFraction(360), waterType,
        3.0f, 2, 4, 5.0f, 10.0f, 0.35f, 10
        );

      coreConstraints.Remove(mForestAvoidWater);
      // mForestVsForest applies only to the forest call.
      coreConstraints.Add(mForestVsForest);

      // Forest
      createForest(coreConstraints, "forest", numForests, AreaTilesToFraction(100), AreaTilesToFraction(120), forestType, 0.6f, 0.0f, 0.0f, 2, 4, 4.0f, 10.0f, 0.5f, 10);
      coreConstraints.Remove(mForestVsForest);

      // Berries
      createBerryTrees(coreConstraints, "berries", numBerryTrees, 6);

      // Gold
      coreConstraints.Add(mGoldVsGold);

      // Gold uses the core constraints plus mGoldVsGold.
      createGoldMine(coreConstraints, "gold", numGoldMines, 0.0f, 0.5f, 0.5f, 0.5f, mapMineSizes.eMaxMine);

      // Stone
      coreConstraints.Add(mStoneVsStone);

      // mGoldVsGold is still in the list here, so stone mines are spaced by both stone-vs-stone
      // and gold-vs-gold.
      createStoneMine(coreConstraints, "stone", numStoneMines, 0.0f, 0.5f, 0.5f, 0.5f, mapMineSizes.eMaxMine);

      coreConstraints.Remove(mStoneVsStone);
      coreConstraints.Remove(mGoldVsGold);


      // Stragglers
      coreConstraints.Remove(mAvoidForest);
      // Stragglers drop mAvoidForest and use mAvoidAll with the remaining core constraints.
      coreConstraints.Add(mAvoidAll);

      createStragglerTrees(coreConstraints, "stragglers", numStragglerTrees);

      //
      // Reset blackmap first time scenario is viewed by player

      CreateTrigger("Reset blackmap");
      // Runs at scenario start and resets the black map for everyone.
      SetTriggerRunImmediately(true);
      TriggerEffect_ResetAllBlackmap();

      SetStatusText("Done.", 1.0f);
   }

   /// <summary>
   /// Passed to each of the ten villages as their extra handler. The effects it issues before
   /// SwitchToTrigger go to whatever trigger is current when it is called, and it leaves the new
   /// trickle trigger current.
   /// </summary>
   public void VillageCaptured(string trigName, int playerID, bool coop, List<List<int>> teams)
   {
      // Count captured villages
      TriggerEffect_QuestVarModify("VillageCapturedCount", "+", 1);

      // --
      // For quests 
      TriggerEffect_UnitCreate(playerID, "Qst_SpawnPoint1", "40,0,40");

      // The flag name comes from trigName, so villages with different trigger names never share
      // it; a trigName of "Village6" gives "Village6 Get Resources".
      TriggerEffect_QuestVarSet(trigName + " Get Resources", 1);

      // Looping trigger, named from trigName, that fires every capturedVillageTrickleInterval
      // while that flag equals 1; setting the flag to any other value stops the trickle.
      SwitchToTrigger(CreateTrigger(trigName + " Resource Trickle"));
      SetTriggerLoop(true);
      TriggerCondition_QuestVarCheck(trigName + " Get Resources", "==", 1);
      TriggerCondition_Timer(capturedVillageTrickleInterval);
      // Each firing grants capturedVillageTrickleAmount of wood, food and gold to playerID, so all
      // three resources rise by the same amount.
      TriggerEffect_GrantResources(playerID, "wood", capturedVillageTrickleAmount);
      TriggerEffect_GrantResources(playerID, "food", capturedVillageTrickleAmount);
      TriggerEffect_GrantResources(playerID, "gold", capturedVillageTrickleAmount);
   }
}
