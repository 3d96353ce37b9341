/*
 * Builds game triggers for a random map script. Each helper creates one or more triggers with
 * CreateTrigger, adds conditions and effects to the current trigger, and many return a trigger or
 * army ID so callers can chain further work through SwitchToTrigger or FireEvent. Many helpers
 * share m_CurrentCTTriggerIndex: they append it to trigger and army names and advance it
 * afterwards, so repeated calls get distinct names. The larger builders (population toggles,
 * day/night cycle, recruit building, patrol) link several triggers into loops in which each fires
 * the next and conditions decide when it runs. The single-unit overloads wrap their string in a
 * one-element list and delegate to the list versions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using EMGen;

public partial class RMScript : RandomMap
{
   
//***********************************************************************
public int UtilsCT_ModifyUnitCosts(int nPlayerID, List<string> UnitList, float nGold, float nWood, float nFood, float nStone)
{
	// The counter keeps each call's trigger name distinct: with the counter at 3 this trigger is
	// UtilsCT_UNITCOST_3, and the counter then becomes 4.
	int nID = CreateTrigger("UtilsCT_UNITCOST_" + m_CurrentCTTriggerIndex, true, true);

		foreach (string u in UnitList) 
		{
			// Only positive amounts are applied, so a zero or negative cost change is skipped for
			// every resource. UtilsCT_ModifyUnitHealth differs here, because it also passes
			// negatives.
			if (nGold > 0)
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.CostGold, nGold);
			}
			if (nWood > 0)
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.CostWood, nWood);
			}
			if (nFood > 0)
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.CostFood, nFood);
			}
			if (nStone > 0)
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.CostStone, nStone);
			}
		}
	m_CurrentCTTriggerIndex++;
	return nID;
}

//***********************************************************************
public int UtilsCT_ModifyUnitBuildTime(int nPlayerID, string strUnitType, float nAdjustment)
{
	// Wraps the single unit type in a one-element list so that the list overload builds the
	// trigger.
	List<string> oUnitList = new List<string>();
	oUnitList.Add(strUnitType);
	return UtilsCT_ModifyUnitBuildTime(nPlayerID, oUnitList, nAdjustment);
}

public int UtilsCT_ModifyUnitBuildTime(int nPlayerID, List<string> UnitList, float nAdjustment)
{
	int nID = CreateTrigger("UtilsCT_UNITBUILDTIME_" + m_CurrentCTTriggerIndex, true, true);

		foreach (string u in UnitList) 
		{
			// The adjustment is written for every unit, even when it is zero; unlike the cost
			// helper, there is no skip test.
			TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.BuildPoints, nAdjustment);
		}
	m_CurrentCTTriggerIndex++;
	return nID;
}

//***********************************************************************
public int UtilsCT_ModifyUnitTrainTime(int nPlayerID, string strUnitType, float nAdjustment)
{
	List<string> oUnitList = new List<string>();
	oUnitList.Add(strUnitType);
	return UtilsCT_ModifyUnitTrainTime(nPlayerID, oUnitList, nAdjustment);
}

public int UtilsCT_ModifyUnitTrainTime(int nPlayerID, List<string> UnitList, float nAdjustment)
{

	int nID = CreateTrigger("UtilsCT_UNITTRAINTIME_" + m_CurrentCTTriggerIndex, true, true);

		foreach (string u in UnitList) 
		{
			// Follows the same pattern as the build-time helper, but writes TrainPoints instead of
			// BuildPoints.
			TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.TrainPoints, nAdjustment);
		}
	m_CurrentCTTriggerIndex++;
	return nID;
}

//***********************************************************************
public int UtilsCT_ModifyUnitDPS(int nPlayerID, List<string> UnitList, float nVsBuilding, float nVsInfantry, float nVsArcher, float nVsCavalry, bool bIsMelee)
{
	// Builds one trigger that adds the four given amounts to each unit's melee (Hand) or Ranged
	// bonus fields. All four fields are always written, including those whose amount is zero.
	int nID = CreateTrigger("UtilsCT_UNITDPS_" + m_CurrentCTTriggerIndex, true, true);

		foreach (string u in UnitList) 
		{
			if (bIsMelee)
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.HandBonusVsBuilding, nVsBuilding);
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.HandBonusVsAbstractInfantry, nVsInfantry);
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.HandBonusVsAbstractArcher, nVsArcher);
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.HandBonusVsAbstractCavalry, nVsCavalry);
			}
			else
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.RangedBonusVsBuilding, nVsBuilding);
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.RangedBonusVsAbstractInfantry, nVsInfantry);
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.RangedBonusVsAbstractArcher, nVsArcher);
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.RangedBonusVsAbstractCavalry, nVsCavalry);
			}
		}
	m_CurrentCTTriggerIndex++;
	return nID;
}

/// <summary>
/// Passes false for bIsMelee, so only the Ranged bonus fields change.
/// </summary>
public int UtilsCT_ModifyUnitRangedDPS(int nPlayerID, string strUnitType, float nVsBuilding, float nVsInfantry, float nVsArcher, float nVsCavalry)
{
	List<string> oUnitList = new List<string>();
	oUnitList.Add(strUnitType);
	return UtilsCT_ModifyUnitDPS(nPlayerID, oUnitList, nVsBuilding, nVsInfantry, nVsArcher, nVsCavalry, false);
}

//***********************************************************************
public int UtilsCT_ModifyUnitHealth(int nPlayerID, string strUnitType, float nHitpoints, float nRegeneration)
{
	List<string> oUnitList = new List<string>();
	oUnitList.Add(strUnitType);
	return UtilsCT_ModifyUnitHealth(nPlayerID, oUnitList, nHitpoints, nRegeneration);
}

public int UtilsCT_ModifyUnitHealth(int nPlayerID, List<string> UnitList, float nHitpoints, float nRegeneration)
{
	int nID = CreateTrigger("UtilsCT_UNITHEALTH_" + m_CurrentCTTriggerIndex, true, true);

		foreach (string u in UnitList) 
		{
			// Zero leaves the field untouched; negative values undo an earlier change.
			if (nHitpoints != 0)
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.Hitpoints, nHitpoints);
			}
			if (nRegeneration != 0)
			{
				TriggerEffect_ModifyProtounit(nPlayerID, u, ModifyProtoUnitFields.Regeneration, nRegeneration);
			}
		}
	m_CurrentCTTriggerIndex++;
	return nID;
}

//***********************************************************************
//Returns the Trigger ID of the resource trigger
public int UtilsCT_GrantResources(int nPlayerID, float nGold, float nWood, float nFood, float nStone, float nDelay)
{
	// Unlike the unit helpers, this creates a plain trigger, then switches to it, activates it,
	// and chooses between a timer condition and running immediately.
	int nID = CreateTrigger("UtilsCT_RESOURCES_" + m_CurrentCTTriggerIndex);
	SwitchToTrigger(nID);
	SetTriggerActive(true);
	// A positive delay waits that long; a zero or negative delay makes the trigger run immediately
	// instead.
	if (nDelay > 0)
	{
		TriggerCondition_Timer(nDelay);
	}
	else
	{
		SetTriggerRunImmediately(true);
	}

		// The int cast truncates each amount, so 99.7 gold grants 99. Negative amounts are passed
		// through.
		if ( nGold != 0 )
		{
			TriggerEffect_GrantResources(nPlayerID, "gold", (int)nGold);
		}
		if ( nWood != 0 )
		{
			TriggerEffect_GrantResources(nPlayerID, "wood", (int)nWood);
		}
		if ( nFood != 0 )
		{
			TriggerEffect_GrantResources(nPlayerID, "food", (int)nFood);
		}
		if ( nStone != 0 )
		{
			TriggerEffect_GrantResources(nPlayerID, "stone", (int)nStone);
		}
	m_CurrentCTTriggerIndex++;
	return nID;
}

//***********************************************************************
//Returns the Trigger ID of the set trigger
public int UtilsCT_SetTechActive(List<string> TechList, int playerID, string triggerName, float nDelay)
{
	// The caller supplies the trigger name and the counter is not advanced, so the caller must
	// keep names unique.
	int nID = CreateTrigger(triggerName);
	SwitchToTrigger(nID);
	SetTriggerActive(true);
	if (nDelay > 0)
	{
		TriggerCondition_Timer(nDelay);
	}
	else
	{
			SetTriggerRunImmediately(true);
	}

		foreach (string t in TechList)
		{
            // Tech names missing from dTechList are skipped without a log. Found names are set to
            // RESEARCHED using their mapped integer code.
            if (dTechList.ContainsKey(t))
			{
                int protounitTechCode = dTechList[t];
			    TriggerEffect_SetTechStatus(playerID, protounitTechCode, (int)TriggerEffectSetTechStatusOptions.RESEARCHED);
			}
		}
	return nID;
}

//***********************************************************************
public void UtilsCT_AddLevelBasedDPSScaling(string uniqueTriggerName, int playerID, List<string> UnitList, 
											int nMinLevel, int nMaxLevel, int nLevelsPerTier, float nDPSBoostPerTier, bool bIsMelee)
{
	// A zero boost would add nothing, and a step below 1 would stop the loop advancing past
	// nMinLevel, so both cases return without creating any trigger.
	if (nDPSBoostPerTier == 0 || nLevelsPerTier < 1)
	{
		return;
	}
	else
	{
		// Creates one trigger per tier. With nMinLevel 2, nMaxLevel 10 and nLevelsPerTier 4, the
		// levels are 2, 6 and 10, giving triggers ending DPSBoostTier2, DPSBoostTier6 and
		// DPSBoostTier10. If nMinLevel exceeds nMaxLevel, nothing is created.
		for (int level = nMinLevel; level <= nMaxLevel; level += nLevelsPerTier)
		{
			CreateTrigger(uniqueTriggerName + "DPSBoostTier" + level, true, true, false, 2, false, true);
			
				// Adds a level condition for each human player from 1 up to cNumberPlayers - 1;
				// player 0 is not checked.
				for (int j=1; j<cNumberPlayers;j++)
				{
					if ( IsPlayerHuman(j) ) 
					{
						TriggerCondition_PlayerLevel(j, ">=", level);
					}
				}

				// Every tier adds the same boost again. Once all three tiers in the example have
				// fired, each field has risen by three times nDPSBoostPerTier.
				for (int i=0; i<UnitList.Count; i++)
				{
					if (bIsMelee)
					{
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.HandBonusVsBuilding, nDPSBoostPerTier);
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.HandBonusVsAbstractInfantry, nDPSBoostPerTier);
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.HandBonusVsAbstractArcher, nDPSBoostPerTier);
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.HandBonusVsAbstractCavalry, nDPSBoostPerTier);
					}
					else
					{
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.RangedBonusVsBuilding, nDPSBoostPerTier);
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.RangedBonusVsAbstractInfantry, nDPSBoostPerTier);
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.RangedBonusVsAbstractArcher, nDPSBoostPerTier);
						TriggerEffect_ModifyProtounit(playerID, UnitList[i], ModifyProtoUnitFields.RangedBonusVsAbstractCavalry, nDPSBoostPerTier);
					}
				}	
		}
	}
}

//***********************************************************************
public void UtilsCT_SetDPSPopCheckToggle(float nDPS, List<string> UnitList, int nModPlayerID, int nChechPlayerID, int nCheckCount, bool bIsMelee)
{
    // Builds a pair of triggers that switch a DPS bonus on and off with another player's
    // population. One adds nDPS to all four bonus fields and the other adds its negation, so
    // running both leaves the fields where they started.
    float nDPSBuff    = nDPS;
    float nDPSDebuff  = -1*nDPS;
    int nTriggerDo    = UtilsCT_ModifyUnitDPS(nModPlayerID, UnitList, nDPSBuff, nDPSBuff, nDPSBuff, nDPSBuff, bIsMelee);
    int nTriggerUndo  = UtilsCT_ModifyUnitDPS(nModPlayerID, UnitList, nDPSDebuff, nDPSDebuff, nDPSDebuff, nDPSDebuff, bIsMelee);
	
	// The add trigger starts active. Once the checked player's population exceeds nCheckCount and
	// the timer has elapsed, it applies the bonus and fires the remove trigger. For example, with
	// nDPS 0.1 and nCheckCount 30, a population of 31 adds 0.1.
	SwitchToTrigger(nTriggerDo);
		SetTriggerActive(true);
		TriggerCondition_PlayerPopulation(nChechPlayerID, ">", nCheckCount);
		TriggerCondition_Timer(11);
		TriggerEffect_FireEvent(nTriggerUndo);

	// The remove trigger starts inactive and runs only after being fired. It waits for the
	// population to drop below nCheckCount and for the timer, removes the bonus, then fires the
	// add trigger again. The two therefore alternate and the bonus is never applied twice in a
	// row. A population exactly equal to nCheckCount satisfies neither trigger.
	SwitchToTrigger(nTriggerUndo);
		SetTriggerActive(false);
		TriggerCondition_PlayerPopulation(nChechPlayerID, "<", nCheckCount);
		TriggerCondition_Timer(11);
		TriggerEffect_FireEvent(nTriggerDo);
}

//***********************************************************************
public void UtilsCT_SetUnitHealthPopCheckToggle(float nHP, List<string> UnitList, int nModPlayerID, int nChechPlayerID, int nCheckCount)
{
    // Uses the same alternating pair as the DPS toggle, but on Hitpoints. Regeneration is passed
    // as 0, so only hitpoints change.
    float nHPBuff     = nHP;
    float nHPDebuff   = -1*nHP;
    int nTriggerDo    = UtilsCT_ModifyUnitHealth(nModPlayerID, UnitList, nHPBuff, 0);
    int nTriggerUndo  = UtilsCT_ModifyUnitHealth(nModPlayerID, UnitList, nHPDebuff, 0);
	
	SwitchToTrigger(nTriggerDo);
		SetTriggerActive(true);
		TriggerCondition_PlayerPopulation(nChechPlayerID, ">", nCheckCount);
		TriggerCondition_Timer(11);
		TriggerEffect_FireEvent(nTriggerUndo);

	SwitchToTrigger(nTriggerUndo);
		SetTriggerActive(false);
		TriggerCondition_PlayerPopulation(nChechPlayerID, "<", nCheckCount);
		TriggerCondition_Timer(11);
		TriggerEffect_FireEvent(nTriggerDo);
}

//***********************************************************************
public void UtilsCT_StartDayNightCycle(int nStartingTOD)
{
	// Default hold times: 120 before leaving the starting phase, 230 for each day phase, and 350
	// for the night phase.
	UtilsCT_StartDayNightCycle(nStartingTOD, 120.0f, 230.0f, 350.0f);
}

//***********************************************************************
//UtilsCT_StartDayNightCycle
//***********************************************************************
public void UtilsCT_StartDayNightCycle(int nStartingTOD, float nHoldStart, float nHoldDay, float nHoldNight)
{
	// m_TODStarted lets only the first call build the cycle; later calls do nothing, so the
	// starting phase and hold times of the first call remain in effect.
	if (!m_TODStarted)
	{
		// Clamps the starting phase: zero or negative picks one with RandInt(1, 4), and anything
		// above 4 becomes 4. Values 1 to 4 map to morning, noon, afternoon and evening in the
		// switch below.
		if (nStartingTOD <= 0)
		{
			nStartingTOD = RandInt(1, 4);
		}
		else if (nStartingTOD > 4)
		{
			nStartingTOD = 4;
		}

		int nTODID = CreateTrigger("UtilsCT_SET_StartLighting");
		int nMorningID = CreateTrigger("UtilsCT_SET_Morning");
		int nNoonID = CreateTrigger("UtilsCT_SET_Noon");
		int nAfternoonID = CreateTrigger("UtilsCT_SET_Afternoon");
		int nEveningID = CreateTrigger("UtilsCT_SET_Evening");

		string strMorning = "Morning";
		// When the region variable is Minoan Crete, the morning phase uses the MinoanMorning
		// lighting set instead.
		if (string.Compare(VariableGet("region", ""), "Minoan Crete") == 0)
			strMorning = "MinoanMorning";
			
		string strNoon = "Noon";
		string strAfternoon = "Afternoon";
		string strEvening = "Evening";
		
		
		float nLightingTransition = 19;

		// Alternate day/night
		SwitchToTrigger(nMorningID);
		// The four phase triggers form a ring, and each stays inactive until fired. When fired, a
		// trigger waits its hold, fades to the next phase's lighting, and fires the next trigger.
		// Morning, noon and afternoon hold for nHoldDay; only evening, before returning to
		// morning, holds for nHoldNight.
		SetTriggerActive(false);
		TriggerCondition_Timer(nHoldDay);
		TriggerEffect_SetLighting(strNoon, nLightingTransition);
		TriggerEffect_FireEvent(nNoonID);

		SwitchToTrigger(nNoonID);
		SetTriggerActive(false);
		TriggerCondition_Timer(nHoldDay);
		TriggerEffect_SetLighting(strAfternoon, nLightingTransition);
		TriggerEffect_FireEvent(nAfternoonID);


		SwitchToTrigger(nAfternoonID);
		SetTriggerActive(false);
		TriggerCondition_Timer(nHoldDay);
		TriggerEffect_SetLighting(strEvening, nLightingTransition);
		TriggerEffect_FireEvent(nEveningID);

		SwitchToTrigger(nEveningID);
		SetTriggerActive(false);
		TriggerCondition_Timer(nHoldNight);
		TriggerEffect_SetLighting(strMorning, nLightingTransition);
		TriggerEffect_FireEvent(nMorningID);

		// Set starting point
		string strStartingLightSet = "INVALID";
		// The start trigger is active from the beginning and performs the first hand-off into the
		// ring. If nHoldStart is not positive, it gets no timer condition.
		SwitchToTrigger(nTODID);
		SetTriggerActive(true);
		if ( nHoldStart > 0 )
		{
			TriggerCondition_Timer(nHoldStart);
		}
		
		// The chosen phase's lighting is shown at once; after nHoldStart the start trigger moves to
		// the next phase and hands off to that phase's trigger. For example, 1 shows Morning,
		// switches to Noon after 120, and Noon then holds 230 before Afternoon.
		switch (nStartingTOD)
		{
			case 1:
				TriggerEffect_SetLighting(strNoon, nLightingTransition);
				TriggerEffect_FireEvent(nNoonID);
				strStartingLightSet = strMorning;
				break;

		case 2:
				TriggerEffect_SetLighting(strAfternoon, nLightingTransition);
				TriggerEffect_FireEvent(nAfternoonID);
				strStartingLightSet = strNoon;
				break;

			case 3:
				TriggerEffect_SetLighting(strEvening, nLightingTransition);
				TriggerEffect_FireEvent(nEveningID);
				strStartingLightSet = strAfternoon;
				break;

			case 4:
				TriggerEffect_SetLighting(strMorning, nLightingTransition);
				TriggerEffect_FireEvent(nMorningID);
				strStartingLightSet = strEvening;
				break;
		}
		
		// SetLightingSet shows the chosen phase immediately, while the triggers above take over
		// after nHoldStart.
		SetLightingSet(strStartingLightSet);
		m_TODStarted = true;
	}
}

//***********************************************************************
public int UtilsCT_CreateRecruitBuildingAndTriggers(string name, int playerID, int buildingPlayerID, string heroUnitType,
											float xLoc, float zLoc, string buildingType, string unitType, float timer, int max)
{
	// Places one building owned by buildingPlayerID at the fractional location, then wires
	// triggers so that units of unitType deploy near it every timer while a heroUnitType of
	// playerID stands within 9. When max is positive, deployment is capped at max.
	ObjectDef	recruitDef	= new ObjectDef(name +" building");
				recruitDef.AddItem(buildingType, 1, 0);
				recruitDef.PlaceAtLoc(buildingPlayerID, xLoc, zLoc, 1);
				
	//---Create the single medic
	ObjectDef	medicDef	= new ObjectDef(name +" starting unit");
				medicDef.AddItem(unitType, 1, 1);
				// The starting unit is offset 6 meters on both axes, converted to fractions
				// because xLoc and zLoc are map fractions.
				medicDef.PlaceAtLoc(playerID, xLoc - XMetersToFraction(6), zLoc - ZMetersToFraction(6), 1);
	
	
	
	// Index 0 is the building, the only unit this def places. Its ID anchors every area, alive and
	// dead condition below.
	int			recruitID	= recruitDef.GetUnitPlaced(0);

	
	int			armyID		= CreateArmy(playerID, name + " army");
	
	int			activateID	= CreateTrigger(name + "_Activate");
	int			deactivateID= CreateTrigger(name + "_Deactivate");
	
	// The deploy trigger loops but starts inactive, so it runs only after the activate trigger
	// fires it.
	int			deployID	= CreateTrigger(name + "_Deploy");

		SetTriggerLoop(true);
		SetTriggerActive(false);
		
		// A max of zero or less drops the unit-count cap; the flash and arrow triggers below
		// follow the same rule.
		if (max > 0)
		{
			TriggerCondition_PlayerUnitCount(playerID, unitType, "<", max);
		}
		
		TriggerCondition_Timer(timer);
		// The spawn point is 5 meters off the building on both axes, converted from fractions to
		// meters for the location string.
		string strRecruitLoc = GetTriggerLocationString((XFractionToMeters(xLoc) - 5), (ZFractionToMeters(zLoc) - 5));
		TriggerEffect_ArmyDeploy(playerID, armyID, unitType, strRecruitLoc, 1, "false");

		SwitchToTrigger(activateID);
		SetTriggerPriority(4);
		
		// Activate fires when exactly one hero is within 9 of the building; it starts deploy and
		// arms deactivate. Deactivate then waits until no hero is in range, disables deploy and
		// re-arms activate, so deploying runs only while the hero is near.
		TriggerCondition_UnitsInArea(recruitID, playerID, heroUnitType, 9, "==", 1);
		TriggerEffect_FireEvent(deployID);
		TriggerEffect_FireEvent(deactivateID);

	SwitchToTrigger(deactivateID);
		SetTriggerActive(false);
		TriggerCondition_UnitsInArea(recruitID, playerID, heroUnitType, 9, "==", 0);
		TriggerEffect_DisableTrigger(deployID);
		TriggerEffect_FireEvent(activateID);
	
	// Flash loops on a timer of 1 and flashes the building while the hero is near and the cap has
	// not been reached.
	int			flashID		= CreateTrigger(name + "_Flash");
		SetTriggerPriority(4);
		SetTriggerLoop(true);
		TriggerCondition_Timer(1);
		TriggerCondition_UnitsInArea(recruitID, playerID, heroUnitType, 9, "==", 1);
		if (max > 0)
		{
			TriggerCondition_PlayerUnitCount(playerID, unitType, "<", max);
		}
		
		TriggerEffect_FlashUnits(recruitID, 0.7f);
	

	//---New trigger for objective arrow placement on startup
	
	int activateArrowID = CreateTrigger(name + "_ArrowSpawn");
	int deactivateArrowID = CreateTrigger(name + "_ArrowDestory");
	int armyArrowID		= CreateArmy(playerID, name + "QuestArrow");
	
	string locIndicator	= GetTriggerLocationString(XFractionToMeters(xLoc), ZFractionToMeters(zLoc));
	
	// Arrow spawn runs immediately while the building is alive and under the cap. It deploys a
	// marker army at the building's location and arms the remover.
	SwitchToTrigger(activateArrowID);
		SetTriggerRunImmediately(true);
		TriggerCondition_IsAlive(recruitID);
		
		if (max > 0)
		{
			TriggerCondition_PlayerUnitCount(playerID, unitType, "<", max);
		}
		TriggerEffect_ArmyDeploy(playerID, armyArrowID, "Qst_ObjectiveMarkerHigh", locIndicator, 1, "true");
		TriggerEffect_FireEvent(deactivateArrowID);
		
	SwitchToTrigger(deactivateArrowID);
		SetTriggerActive(false);
		
		
		// The remover switches to OR and drops its Always condition. Either the building dying or
		// the cap being reached then destroys the marker army and re-arms the spawner.
		SetTriggerOr(true);
		RemoveTriggerCondition("Always");
		
		TriggerCondition_IsDead(recruitID);
		
		if (max > 0)
		{
			TriggerCondition_PlayerUnitCount(playerID, unitType, ">=", max);
		}
		
		TriggerEffect_ArmyDestroy(playerID, armyArrowID);
		TriggerEffect_FireEvent(activateArrowID);
	
	// Returns the deploy trigger's ID, not the building or the army.
	return(deployID);
}

//***********************************************************************
public void UtilsCT_SpawnUnitNearArmy(int unitPlayerID, string unitType, ObjectDef objectDef, int armyPlayerID, int armyID, bool killWhenArmyDies)
{
	// The position comes from the first unit the def placed. A result of -1 means nothing was
	// placed, so no triggers are created.
	int unitID = objectDef.GetUnitPlaced(0);
	
	if (unitID == -1)
	{
		Info("UtilsCH_SpawnUnitNearArmy: Object Def had no units");
		return;
	}
	float xLoc; 
	float zLoc;
	GetUnitPosition(unitID, out xLoc, out zLoc);
	
	// The army and trigger names share the current counter value, which is advanced once at the
	// end for both.
	int SpawnArmyID = CreateArmy(unitPlayerID, "SpawnUnitNearArmy" + m_CurrentCTTriggerIndex);
	CreateTrigger("SpawnUnitNearArmy_Spawn" + m_CurrentCTTriggerIndex, true, true);

	TriggerEffect_ArmyDeploy(unitPlayerID, SpawnArmyID, unitType, GetTriggerLocationString(xLoc, zLoc), 1, "false");
	
	// The optional kill trigger runs at high priority and destroys the spawned army once the
	// watched army is dead.
	if (killWhenArmyDies)
	{
		CreateTrigger("SpawnUnitNearArmy_Kill" + m_CurrentCTTriggerIndex, true, false, false, (int)TriggerPriority.TRIGGER_PRIORITY_HIGH);
		TriggerCondition_ArmyIsDead(armyPlayerID, armyID);
		TriggerEffect_ArmyDestroy(unitPlayerID, SpawnArmyID);
	}
	m_CurrentCTTriggerIndex++;
}

//***********************************************************************
private int UtilsCT_OptionalRestrictSpecialBuildings(string specialRestrictionObjectiveName, int playerID, List<string> buildingNames, bool isOR)
{
	// QuestID must be set beforehand. The value -1 marks it as missing, which aborts the call and
	// returns -1.
	int questID = VariableGet("QuestID", -1);
	
	if (questID == -1)
	{
		Info("Failed to create trigger: " + specialRestrictionObjectiveName + "P" + playerID.ToString() + ". We were not passed a vaild QuestID");
		return -1;
	}

	// The name is the objective name plus P and the player ID, so each player gets a separate
	// trigger. isOR is passed through to CreateTrigger along with the other settings.
	int nID = CreateTrigger(specialRestrictionObjectiveName + "P" + playerID.ToString(), true, true, false, (int)TriggerPriority.TRIGGER_PRIORITY_HIGH, false, isOR);

    // Adds one condition per building name: the player is constructing at least one of it. An
    // empty list adds no conditions.
    for (int lcv = 0; lcv < buildingNames.Count; lcv++)
    {
		TriggerCondition_PlayerIsBuilding(playerID, buildingNames[lcv], ">=", 1);		
    }

	// The effect fails the named objective of the quest stored in QuestID.
	TriggerEffect_QuestObjectiveFail( questID, specialRestrictionObjectiveName);

	return nID;
}

public void UtilsCT_makePlayerLegendary(int playerID)
{
	// Player 0 and IDs at or beyond cNumberPlayers are rejected with a log.
	if (playerID == 0 || playerID >= cNumberPlayers)
	{
		Info("UtilsCT_makePlayerLegendary: Invalid PlayerID!");
		return;
	}
	// Fetches the player's melee and ranged military lists and passes them to the list overload.
	List<string> meleeUnitList = UtilsCH_GetMilitaryByAttackType(playerID, UnitAttackInfo.Melee);
	List<string> rangedUnitList = UtilsCH_GetMilitaryByAttackType(playerID, UnitAttackInfo.Ranged);
	UtilsCT_makePlayerLegendary(playerID, meleeUnitList, rangedUnitList);
}

//UtilsCT_makePlayerLegendary  (adds bonus DPS and HPs)
public void UtilsCT_makePlayerLegendary(int playerID, List<string> meleeUnitList, List<string> rangedUnitList)
{
	if (playerID == 0 || playerID >= cNumberPlayers)
	{
		Info("UtilsCT_makePlayerLegendary: Invalid PlayerID!");
		return;
	}
	
	bool bIsMelee   = true;
	bool bIsRanged  = false;

	// Upgrades tech levels 1 to 4, passing 240, 450, 600 and 900 respectively to
	// UtilsCH_UpgradeTech.
	UtilsCH_UpgradeTech(playerID, new TechLevelSet(1), 240);
	UtilsCH_UpgradeTech(playerID, new TechLevelSet(2), 450);
	UtilsCH_UpgradeTech(playerID, new TechLevelSet(3), 600);
	UtilsCH_UpgradeTech(playerID, new TechLevelSet(4), 900);

	// Lowers every DPS bonus field by 0.20 at the start; the population toggles below then add
	// bonus back in steps.
	float negRout   = -.20f;
	UtilsCT_ModifyUnitDPS(playerID, meleeUnitList, negRout, negRout, negRout, negRout, bIsMelee);
	UtilsCT_ModifyUnitDPS(playerID, rangedUnitList, negRout, negRout, negRout, negRout, bIsRanged);
	
	// Adds seven toggles per attack type for each human player, switching on as that player's
	// population grows. For one human at population 45, the 30 and 40 toggles give -0.20 + 0.10 +
	// 0.10 = 0. Above 180, all seven give -0.20 + 0.30 + 0.80 = +0.90. Each human adds a separate
	// set, so several humans with large populations stack further.
	for (int lcv=0; lcv<cNumberPlayers; lcv++)
	{
		if ( IsPlayerHuman(lcv) ) 
		{		
			UtilsCT_SetDPSPopCheckToggle(0.10f, meleeUnitList, playerID, lcv, 30, bIsMelee);
			UtilsCT_SetDPSPopCheckToggle(0.10f, meleeUnitList, playerID, lcv, 40, bIsMelee);
			UtilsCT_SetDPSPopCheckToggle(0.10f, meleeUnitList, playerID, lcv, 50, bIsMelee);

			UtilsCT_SetDPSPopCheckToggle(0.10f, rangedUnitList, playerID, lcv, 30, bIsRanged);
			UtilsCT_SetDPSPopCheckToggle(0.10f, rangedUnitList, playerID, lcv, 40, bIsRanged);
			UtilsCT_SetDPSPopCheckToggle(0.10f, rangedUnitList, playerID, lcv, 50, bIsRanged);

			UtilsCT_SetDPSPopCheckToggle(0.20f, meleeUnitList, playerID, lcv, 80, bIsMelee);
			UtilsCT_SetDPSPopCheckToggle(0.20f, meleeUnitList, playerID, lcv, 120, bIsMelee);
			UtilsCT_SetDPSPopCheckToggle(0.20f, meleeUnitList, playerID, lcv, 160, bIsMelee);
			UtilsCT_SetDPSPopCheckToggle(0.20f, meleeUnitList, playerID, lcv, 180, bIsMelee);

			UtilsCT_SetDPSPopCheckToggle(0.20f, rangedUnitList, playerID, lcv, 80, bIsRanged);
			UtilsCT_SetDPSPopCheckToggle(0.20f, rangedUnitList, playerID, lcv, 120, bIsRanged);
			UtilsCT_SetDPSPopCheckToggle(0.20f, rangedUnitList, playerID, lcv, 160, bIsRanged);
			UtilsCT_SetDPSPopCheckToggle(0.20f, rangedUnitList, playerID, lcv, 180, bIsRanged);
		}
	}


	// A single trigger sets the wall and tower techs for ages 1 through 4 to researched.
	CreateTrigger("p" + playerID + "setWallsAndTowersToAge4", true, true);
		for (int i=1; i<=4; i++)
		{
			TriggerEffect_SetTechStatus(playerID, UtilsCH_GetMiscTechByTypeAndAge(playerID, MiscTechType.TechWAL, i), (int)TriggerEffectSetTechStatusOptions.RESEARCHED);
			TriggerEffect_SetTechStatus(playerID, UtilsCH_GetMiscTechByTypeAndAge(playerID, MiscTechType.TechTOW, i), (int)TriggerEffectSetTechStatusOptions.RESEARCHED);
		}

	// The fortress gains 15000 hitpoints and a 0.5 ranged bonus against infantry, archers and
	// cavalry, with nothing against buildings.
	UtilsCT_ModifyUnitHealth(playerID, UtilsCH_GetFortress(playerID), 15000, 0);
	UtilsCT_ModifyUnitRangedDPS(playerID, UtilsCH_GetFortress(playerID), 0, 0.5f, 0.5f, 0.5f);
}

//***********************************************************************
private void UtilsCT_createReliablePatrol(string uniqueName, int armyOwnerID, List<int> armyObjectDefIDs, List<Vector<float>> wayPoints, bool attackMove)
{
	// Builds an army from the given object def IDs, then delegates with the default timings.
	int armyID = CreateArmy(armyOwnerID, uniqueName + "ArmyP" + armyOwnerID);
	
	for (int i = 0; i < armyObjectDefIDs.Count; i++)
	{
		AddUnitsToArmy(armyOwnerID, armyID, armyObjectDefIDs[i]);
	}
	
	UtilsCT_createReliablePatrol(uniqueName, armyOwnerID, armyID, wayPoints, attackMove);
}

//***********************************************************************
private void UtilsCT_createReliablePatrol(string uniqueName, int armyOwnerID, int armyID, List<Vector<float>> wayPoints, bool attackMove)
{
	// Default timings: the move is reissued every 5 while heading to a waypoint, and the wait on
	// arrival is 0.
	UtilsCT_createReliablePatrol(uniqueName, armyOwnerID, armyID, wayPoints, attackMove, 5, 0);
}

//***********************************************************************
private void UtilsCT_createReliablePatrol(string uniqueName, int armyOwnerID, int armyID, List<Vector<float>> wayPoints, bool attackMove, float repeatingAttackMoveDelay, float patrolPointWaitTime)
{
	// A patrol needs at least two points; with fewer, nothing is created.
	if (wayPoints.Count < 2)
	{
		Info("UtilsCT_createReliablePatrol: Patrol waypoints list was empty, or had only 1 patrol point. No patrol triggers were created.");
		return;
	}
	
	// The PatrolState quest variable holds the index of the waypoint being headed for, starting at
	// 0.
	CreateTrigger(uniqueName + "InitPatrolState", true, true);
		TriggerEffect_QuestVarSet(uniqueName + "PatrolState", 0);

		
	// Each waypoint except the last gets three triggers. Waypoint i reissues the move while the
	// state is i. ArrivedAtWaypoint i detects the army within 10 of the point.
	// DelayAttackAtWaypoint i advances the state after the wait.
	for (int i = 0; i < (wayPoints.Count-1); i++)
	{
		CreateTrigger(uniqueName + "Waypoint" + i, true, false, true);
			TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", i);
			TriggerCondition_Timer(repeatingAttackMoveDelay);
			// attackMove is passed as the text True or False, formatted with the invariant
			// culture.
			TriggerEffect_ArmyMove(armyOwnerID, armyID, GetTriggerLocationString(wayPoints[i].X, wayPoints[i].Z), attackMove.ToString(CultureInfo.InvariantCulture));

		int delayID		= CreateTrigger(uniqueName + "DelayAttackAtWaypoint" + i, false, false, false, (int)TriggerPriority.TRIGGER_PRIORITY_HIGH);
			TriggerCondition_Timer(patrolPointWaitTime);
			TriggerEffect_QuestVarSet(uniqueName + "PatrolState", i+1);

		CreateTrigger(uniqueName + "ArrivedAtWaypoint" + i, true, false, true);
			TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", i);
			TriggerCondition_ArmyDistanceToPoint(armyOwnerID, armyID, GetTriggerLocationString(wayPoints[i].X, wayPoints[i].Z), "<=", 10f);
			// Setting -1 parks the state so that no Waypoint or Arrived trigger matches during the
			// wait; the delay trigger then sets i+1. With three waypoints the state runs 0, -1, 1,
			// -1, 2, -1, 0 and repeats.
			TriggerEffect_QuestVarSet(uniqueName + "PatrolState", -1);
			TriggerEffect_FireEvent(delayID);
	}

	// The last waypoint repeats the same pattern, but its delay trigger resets the state to 0,
	// closing the loop.
	CreateTrigger(uniqueName + "Waypoint" + (wayPoints.Count-1), true, false, true);
		TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", wayPoints.Count-1);
		TriggerCondition_Timer(repeatingAttackMoveDelay);
		TriggerEffect_ArmyMove(armyOwnerID, armyID, GetTriggerLocationString(wayPoints[wayPoints.Count-1].X, wayPoints[wayPoints.Count-1].Z), attackMove.ToString(CultureInfo.InvariantCulture));
	
	int lastDelayID		= CreateTrigger(uniqueName + "DelayAttackAtWaypoint" + (wayPoints.Count-1), false, false, false, (int)TriggerPriority.TRIGGER_PRIORITY_HIGH);
		TriggerCondition_Timer(patrolPointWaitTime);
		TriggerEffect_QuestVarSet(uniqueName + "PatrolState", 0);
	
	CreateTrigger(uniqueName + "ArrivedAtWaypoint" + (wayPoints.Count-1), true, false, true);
		TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", wayPoints.Count-1);
		TriggerCondition_ArmyDistanceToPoint(armyOwnerID, armyID, GetTriggerLocationString(wayPoints[wayPoints.Count-1].X, wayPoints[wayPoints.Count-1].Z), "<=", 10f);
		TriggerEffect_QuestVarSet(uniqueName + "PatrolState", -1);
		TriggerEffect_FireEvent(lastDelayID);
}

//***********************************************************************
private int UtilsCT_SplashBonusResources(float nDelay, string strOptionalQV)
{
	// Creates a high-priority trigger that shows the resource bonus popup and plays a sound, and
	// returns its ID.
	int nID = CreateTrigger("UtilsCT_SPLASH_RESOURCE_" + m_CurrentCTTriggerIndex, true, true, false, (int)TriggerPriority.TRIGGER_PRIORITY_HIGH, false);
		TriggerEffect_PopupText("QuestObjectiveComplete", m_PopupTextResourceBonus, 0.5f, 0.2f);
		TriggerEffect_PlaySoundSet("UI_QuestReminderUpdate");
		// Two optional gates: a timer when nDelay is positive, and the quest variable equal to 1
		// when a name is given. A null or empty name skips the quest variable check.
		if ( nDelay > 0 )
		{
			TriggerCondition_Timer(nDelay);
		}
		if (!string.IsNullOrEmpty(strOptionalQV))
			TriggerCondition_QuestVarCheck(strOptionalQV, "==", 1);

	m_CurrentCTTriggerIndex++;
	return nID;
	
}

//***********************************************************************
//A function that creates a trigger that spawns and army and then a trigger to continually reissue an attack move to that army
//so long as the sub-trigger that deploys the armyis active.
//THIS CURRENLTLY DOES NOT RESEND THE MOVE COMMAND IF THE TARGET LOCATION MOVES! Units without orders will only pursue targets within line of sight
private int UtilsCT_spawnAndReliablyMove(int playerID, string uniqueArmyName, Dictionary<string, int> unitListAndCounts, float timer, float timerAttackMoveResendRate, Vector<float> spawnLocMeters, Vector<float> destinationLocMeters, bool attackMove, string armyStance)
{
	return UtilsCT_spawnAndReliablyMove(playerID, uniqueArmyName, unitListAndCounts, timer, timerAttackMoveResendRate, spawnLocMeters, destinationLocMeters, attackMove, armyStance, 0);
}

private int UtilsCT_spawnAndReliablyMove(int playerID, string uniqueArmyName, Dictionary<string, int> unitListAndCounts, float timer, float timerAttackMoveResendRate, Vector<float> spawnLocMeters, Vector<float> destinationLocMeters, bool attackMove, string armyStance, int returnType)
{
	// Spawn and destination arrive in meters and are converted to trigger location strings.
	string spawnLoc = GetTriggerLocationString(spawnLocMeters.X, spawnLocMeters.Z);
	string destinationLoc = GetTriggerLocationString(destinationLocMeters.X, destinationLocMeters.Z);
	int armyID = CreateArmy(playerID, uniqueArmyName);

	// RepeatMove reissues the move after each timerAttackMoveResendRate. It is started only by the
	// fire event at the end of DeployAndMove.
	int nextID = CreateTrigger(uniqueArmyName + "RepeatMove", false, false, true);
		TriggerCondition_Timer(timerAttackMoveResendRate);
		TriggerEffect_ArmyMove(playerID, armyID, destinationLoc, attackMove.ToString(CultureInfo.InvariantCulture));

	// After the timer, DeployAndMove deploys each unit type with its count at the spawn point,
	// sets the stance, sends the first move and starts RepeatMove.
	int delayID = CreateTrigger(uniqueArmyName + "DeployAndMove");
		TriggerCondition_Timer(timer);
		foreach (var pair in unitListAndCounts) 
		{
			TriggerEffect_ArmyDeploy(playerID, armyID, pair.Key, spawnLoc, pair.Value, "False");
		}
		TriggerEffect_ArmySetStance(playerID, armyID, armyStance);
		TriggerEffect_ArmyMove(playerID, armyID, destinationLoc, attackMove.ToString(CultureInfo.InvariantCulture));
		TriggerEffect_FireEvent(nextID);

	// returnType selects the result: 1 returns the deploy trigger, 2 the repeat trigger, and any
	// other value the army ID. The shorter overload gets the army ID by passing 0.
	if (returnType == 1)
	{
		return delayID;	// return the trigger ID of the trigger that will deploy the army
	}
	else if (returnType == 2)
	{
		return nextID;	// return the trigger ID of the trigger that will contiually reissue the attack move command
	}
	else
	{
		return armyID; // return the army ID of the army that is being deployed AND moved
	}
}
//***********************************************************************
private string Core_GetCivPrefix(string strCompareCiv)
{
	// Just get the proper index
	int nIdx = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
	// LastIndexOf returns the last matching entry. An unknown civ name falls back to index 0 with
	// a log, so the first prefix is returned.
	if (nIdx < 0)
	{
		Info("UtilsCH Core_GetCivPrefix: Invalid CivArrayIndex... Forcing to Value 0");
		nIdx = 0;
	}
	
	// The prefix is read at the index found in m_CivNameArray, so the two arrays must stay aligned
	// entry for entry.
	string strRetVal = m_CivPrefixArray[nIdx];

	// Every lookup is logged with the name, the index and the resulting prefix.
	Info("UtilsCH Core_GetCivPrefix: strCompareCiv [" + strCompareCiv + "][" + nIdx + "][" + strRetVal + "]");

	return strRetVal;
}
}
