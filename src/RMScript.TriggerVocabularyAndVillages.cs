/*
 * Builds trigger-script pieces and conquerable villages for a random map. Each TriggerEffect_ and
 * TriggerCondition_ helper adds one named effect or condition to the current trigger, then sets
 * its parameters by name, in order. The village code has three steps. UtilsCV_GetVillageDataSet
 * turns a size and type into counts, names and resources. UtilsCV_PlaceVillage places towers,
 * factories, houses, storehouses, resources and troops around a map point, and groups them into
 * two armies: buildings for the village player, troops for the unit player. It then creates a
 * defend trigger and hands both armies to the village-trigger builder. m_CurrentVillageID is
 * shared state that names each village's classes, armies and triggers, and it advances once per
 * placed village.
 */
using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
	/// <summary>
	/// Creates an AI defend plan for the army given by its owner and army ID, centred on a location
	/// string. UtilsCV_PlaceVillage calls this with the village troops, engage range 1.5 times the
	/// village size, evaluation frequency 5 and gather distance equal to the size.
	/// </summary>
	public void TriggerEffect_AICreateDefendPlan(int armyPlayerID, int armyID, string strPlanName, string strPos, float engageRange, int evaluationFrequency, float gatherDist)
	{
		// The effect is added before any parameter is set, so each setter after it fills this
		// effect rather than an earlier one.
		AddTriggerEffect("AI Create Defend Plan");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParam("PlanName", strPlanName);
		SetTriggerEffectParam("Area", strPos);
		SetTriggerEffectParamFloat("EngageRange", engageRange);
		SetTriggerEffectParamInt("EvaluationFrequency", evaluationFrequency);
		SetTriggerEffectParamFloat("GatherDistance", gatherDist);
	}

	//~Quest Var Echo
	//~$	2	QVName:Var Name

	public void TriggerEffect_QuestVarEcho(string strQuestVar)
	{
		// Only the variable name is sent; no value or operator.
		AddTriggerEffect("Quest Var Echo");
		SetTriggerEffectParam("QVName", strQuestVar);
	}

	//~Quest Var Modify
	//~$	5	QVName:Var Name	Oper:~Op=	Value:~Pos

	public void TriggerEffect_QuestVarModify(string strQuestVar, string strOp, int val)
	{
		AddTriggerEffect("Quest Var Modify");
		SetTriggerEffectParam("QVName", strQuestVar);
		// The operator goes through as text, unchecked here, so it must already be a value the
		// effect accepts.
		SetTriggerEffectParam("Oper", strOp);
		SetTriggerEffectParamInt("Value", val);
	}
//~Quest Var Set
	//~$	3	QVName:Var Name	Value:~Pos

	public void TriggerEffect_QuestVarSet(string strQuestVar, int val)
	{
		AddTriggerEffect("Quest Var Set");
		// Unlike Quest Var Modify, no operator is sent; the int is written as the new value.
		SetTriggerEffectParam("QVName", strQuestVar);
		SetTriggerEffectParamInt("Value", val);
	}
	//~Quest Objective : Fail
	//~$	3	QuestID:~Quests	ObjectiveName:~Objectives	Op:~Op

	public void TriggerEffect_QuestObjectiveFail(int questID, string strObjectiveName)
	{
		// The quest is named by an int ID, and the objective inside it by name.
		AddTriggerEffect("Quest Objective : Fail");
		SetTriggerEffectParamInt("QuestID", questID);
		SetTriggerEffectParam("ObjectiveName", strObjectiveName);
	}
	//~Quest Objective : Complete
	//~$	3	QuestID:~Quests	ObjectiveName:~Objectives	Op:~Op

	public void TriggerEffect_QuestObjectiveComplete(int questID, string strObjectiveName)
	{
		// Takes the same two parameters as the Fail effect above; only the effect name differs.
		AddTriggerEffect("Quest Objective : Complete");
		SetTriggerEffectParamInt("QuestID", questID);
		SetTriggerEffectParam("ObjectiveName", strObjectiveName);
	}
	//~Forbid and Disable Unit
	//~$	2	PlayerID:Natives	ProtoUnit:Units

	public void TriggerEffect_ForbidAndDisableUnit(int playerID, string strUnit) { AddTriggerEffect("Forbid and Disable Unit"); SetTriggerEffectParamInt("PlayerID", playerID); SetTriggerEffectParam("ProtoUnit", strUnit); }

	//~Modify Unit
	//~$	8	RuleName:New Rule Name	Flags:Flags=	Priority:~Pos=	InitFlags:Flags=	Op:~Pos	Param1:~Pos	Param2:~Pos	Param3:~Pos

	public void TriggerEffect_ModifyUnit() {;}
	//~Modify ProtoUnit
	//~$	5	PlayerID:Natives	ProtoUnit:UnitsAll=	Field:ProtoUnitFields	Delta:~Pos	Relativity:Relativity

	public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta)
	{
		// Shorter overload: relativity defaults to "Absolute", so delta is sent with that
		// relativity.
		TriggerEffect_ModifyProtounit( playerID, strUnit, field, delta, "Absolute");
	}
	public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta, string strRelativity)
	{
		AddTriggerEffect("Modify ProtoUnit");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ProtoUnit",strUnit);
		// The enum is sent as its underlying int, so renumbering or reordering
		// ModifyProtoUnitFields changes which field the effect receives.
		SetTriggerEffectParamInt("Field",(int)field);
		SetTriggerEffectParamFloat("Delta", delta);
		SetTriggerEffectParam("Relativity",strRelativity);
	}

	//~Unforbid and Enable Unit
	//~$	2	PlayerID:Natives	ProtoUnit:Units

	public void TriggerEffect_UnforbidAndEnableUnit(int playerID, string strUnit) { AddTriggerEffect("Unforbid and Enable Unit"); SetTriggerEffectParamInt("PlayerID", playerID); SetTriggerEffectParam("ProtoUnit", strUnit); }
	//~Set Player Defeated
	//~$	1	Player:Natives

	public void TriggerEffect_SetPlayerDefeated(int playerID) {AddTriggerEffect("Set Player Defeated"); SetTriggerEffectParamInt("Player", playerID); }
	//~Player Destroy All Units

	public void TriggerEffect_PlayerDestroyAllUnits(int playerID) { AddTriggerEffect("Player Destroy All Units"); SetTriggerEffectParamInt("Player", playerID); }
	//~Player Destroy All Buildings

	public void TriggerEffect_PlayerDestroyAllBuildings(int playerID) { AddTriggerEffect("Player Destroy All Buildings"); SetTriggerEffectParamInt("Player", playerID); }

//~Flare Minimap
//~$	4	PlayerID:~Natives	Duration:~Pos	Position:~Pos=	Flash:bool=

public void TriggerEffect_FlareMinimap(int playerID, float duration, string strPos, string strFlashBool)
{
	// Position is a location string and Flash a boolean passed as text, like the other bool
	// parameters in this file.
	AddTriggerEffect("Flare Minimap");
	SetTriggerEffectParamInt("PlayerID", playerID);
	SetTriggerEffectParamFloat("Duration", duration);
	SetTriggerEffectParam("Position", strPos);
	SetTriggerEffectParam("Flash", strFlashBool);
}
//~Flash UI
//~$	5	Name:~Objectives	FlashLimit:~Pos	ColorR:~Pos=	ColorG:~Pos=	ColorB:~Pos==

public void TriggerEffect_FlashUI(string strName, int flashLimit, float colorR, float colorG, float colorB)
{
	// The flash limit is an int and each colour channel is sent as its own float parameter.
	AddTriggerEffect("Flash UI");
	SetTriggerEffectParam("Name", strName);
	SetTriggerEffectParamInt("FlashLimit", flashLimit);
	SetTriggerEffectParamFloat("ColorR", colorR);
	SetTriggerEffectParamFloat("ColorG", colorG);
	SetTriggerEffectParamFloat("ColorB", colorB);
}
//~Counter:Add Timer
//~$	5	Name:CounterName	Start:~Pos=	Stop:~Pos=	Msg:String	Event:Trigger=

public void TriggerEffect_CounterAddTimer(string strName, int startTime, int endTime, string strMsg, int eventID)
{
	// Start and Stop are ints. Event takes a trigger ID, so the counter can be tied to another
	// trigger.
	AddTriggerEffect("Counter:Add Timer");
	SetTriggerEffectParam("Name", strName );
	SetTriggerEffectParamInt("Start", startTime );
	SetTriggerEffectParamInt("Stop", endTime );
	SetTriggerEffectParam("Msg", strMsg );
	SetTriggerEffectParamInt("Event", eventID );
}
	//~Set Lighting
	//~$	2	SetName:LightingSet=	FadeTime:~Pos=

public void TriggerEffect_SetLighting(string setName, float fadeTime)
{
	// The lighting set is chosen by name, and the fade time is a float.
	AddTriggerEffect("Set Lighting");
		SetTriggerEffectParam("SetName",setName);
		SetTriggerEffectParamFloat("FadeTime", fadeTime);
	}
	//~Army Build Building
	//~$	3	SrcArmy:CreatedArmy @~SrcUnit~SrcPoint	ProtoUnit:PT_Unit	DstPoint:~Pos @~SrcPoint

public void TriggerEffect_ArmyBuildBuilding(int armyPlayerID, int armyID, string strUnit, string strPos)
{
	// The building type is a proto unit name; DstPoint is a location string such as
	// GetTriggerLocationString returns.
	AddTriggerEffect("Army Build Building");
	SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
	SetTriggerEffectParam("ProtoUnit",strUnit);
	SetTriggerEffectParam("DstPoint", strPos);
}

//~Army Flash
//~$	2	SrcArmy:CreatedArmy @~SrcUnit	Duration:~Pos=

public void TriggerEffect_ArmyFlash(int armyPlayerID, int armyID, float duration) {AddTriggerEffect("Army Flash");SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);SetTriggerEffectParamFloat("Duration",duration);}

//~Army Convert
//~$	2	SrcArmy:CreatedArmy @~SrcUnit	PlayerID:Natives
	
public void TriggerEffect_ArmyConvert(int armyPlayerID, int armyID, int playerIDConvert) {
	// The army is named by its owner and ID; playerIDConvert is a separate player ID sent as
	// PlayerID.
	AddTriggerEffect("Army Convert");
	SetTriggerEffectParamArmy("SrcArmy",armyPlayerID, armyID);
	SetTriggerEffectParamInt("PlayerID", playerIDConvert);
}
	//~Army Move
	//~$	3	SrcArmy:CreatedArmy @~SrcUnit~SrcPoint	DstPoint:~Pos @~SrcPoint	AttackMove:bool

public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID, string strDestPos, string strBoolAttackMove)
{
	// First ArmyMove overload. AttackMove is a boolean passed as text.
	AddTriggerEffect("Army Move");
	SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
	SetTriggerEffectParam("DstPoint", strDestPos);
	SetTriggerEffectParam("AttackMove", strBoolAttackMove);
}

//~Army Move
//~$	4	SrcArmy:CreatedArmy @~SrcUnit~SrcPoint	DstPoint:~Pos @~SrcPoint	AttackMove:bool	EventID:Trigger @FilterUnitEvent
	
public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID, string strDestPos, string strBoolAttackMove, int eventID)
{
	// Same effect name as the overload above, plus an EventID int; DstPoint and AttackMove are set
	// the same way.
	AddTriggerEffect("Army Move");
	SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
	SetTriggerEffectParam("DstPoint", strDestPos);
	SetTriggerEffectParam("AttackMove", strBoolAttackMove);
	SetTriggerEffectParamInt("EventID", eventID);
}

	//~Army Deploy
	//~$	6	SrcArmy:CreatedArmy @~SrcUnit	ProtoName:Units	Location:~Pos	Count:~Pos	Heading:~Pos	Clear:bool



public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID, string strUnit, string strPos, int count, string strBoolClear)
{
	// Shorter overload: heading defaults to 0.
	TriggerEffect_ArmyDeploy(armyPlayerID, armyID, strUnit, strPos, count, 0, strBoolClear);
}
public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID, string strUnit, string strPos, int count, int heading, string strBoolClear)
{
	AddTriggerEffect("Army Deploy");
	SetTriggerEffectParamArmy("SrcArmy",armyPlayerID, armyID);
	SetTriggerEffectParam("ProtoName", strUnit);
	SetTriggerEffectParam("Location", strPos);
	SetTriggerEffectParamInt("Count", count);
	SetTriggerEffectParamInt("Heading", heading);
	// Clear is a boolean passed as text, as with the other bool parameters.
	SetTriggerEffectParam("Clear", strBoolClear);
}

	//~Army Set Stance

public void TriggerEffect_ArmySetStance(int armyPlayerID, int armyID, string stanceStr)
{
	// The stance goes through as a free-form string.
	AddTriggerEffect("Army Set Stance");
	SetTriggerEffectParamArmy("SrcArmy",armyPlayerID, armyID);
	SetTriggerEffectParam("Stance", stanceStr);
}

	//~Diplomacy
	//~$	3	Player1:Natives	Status:Stances	Player2:Natives

public void TriggerEffect_Diplomacy(int player1ID, string strStatus, int player2ID)
{
	// Same three parameters as Diplomacy One Way below; only the effect name differs.
	AddTriggerEffect("Diplomacy");
	SetTriggerEffectParamInt("Player1", player1ID);
	SetTriggerEffectParam("Status", strStatus);
	SetTriggerEffectParamInt("Player2", player2ID);
}

//~Diplomacy One Way
//~$	3	Player1:Natives	Status:Stances	Player2:Natives

public void TriggerEffect_DiplomacyOneWay(int player1ID, string strStatus, int player2ID)
{
	// Player1 and Player2 are set in that order; the status string goes between them.
	AddTriggerEffect("Diplomacy One Way");
	SetTriggerEffectParamInt("Player1", player1ID);
	SetTriggerEffectParam("Status", strStatus);
	SetTriggerEffectParamInt("Player2", player2ID);
}
//~Grant Resources
//~$	3	PlayerID:Natives	ResName:Resources	Amount:~Pos
	
	public void TriggerEffect_GrantResources(int playerID, string strResource, int amount)
	{
		// The resource is picked by name; Amount is an int.
		AddTriggerEffect("Grant Resources");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ResName", strResource);
		SetTriggerEffectParamInt("Amount", amount);
	}

//~Revealer : Create
//~$	5	PlayerID:Natives	RevealerName:~Objectives	RevealerLoc:~Pos	RevealerLOS:~Pos	BlackmapOnly:bool

public void TriggerEffect_RevealerCreate(int playerID, string strRevealerName, string strPos, float distLOS, string strBoolBlackmapOnly)
{
	// RevealerSetActiveState later uses the same RevealerName parameter. LOS is a float distance,
	// and BlackmapOnly is a boolean passed as text.
	AddTriggerEffect("Revealer : Create");
	SetTriggerEffectParamInt("PlayerID", playerID );
	SetTriggerEffectParam("RevealerName", strRevealerName );
	SetTriggerEffectParam("RevealerLoc", strPos );
	SetTriggerEffectParamFloat("RevealerLOS", distLOS );
	SetTriggerEffectParam("BlackmapOnly", strBoolBlackmapOnly );
}

//~Revealer : Set Active State

public void TriggerEffect_RevealerSetActiveState(string strRevealerName, string strBool)
{
	// The active state is a boolean passed as text, not a bool.
	AddTriggerEffect("Revealer : Set Active State" );
	SetTriggerEffectParam("RevealerName", strRevealerName );
	SetTriggerEffectParam("ActiveState", strBool );
}

//~AI Func
//~$	3	PlayerID:Natives	FnName:String	Parameter:~Pos

public void TriggerEffect_AIFunc(int playerID, string strFuncName, int parameter)
{
	// The AI function is named as text and gets one int parameter.
	AddTriggerEffect("AI Func");
	SetTriggerEffectParamInt("PlayerID", playerID);
	SetTriggerEffectParam("FnName", strFuncName);
	SetTriggerEffectParamInt("Parameter", parameter);
}

//~Unit Create Multi
//~$	5	PlayerID:Natives	ProtoName:Units	Location:~Pos	Count:~Pos	Heading:~Pos

public void TriggerEffect_UnitCreateMulti(int playerID, string strUnit, string strPos, int count, int heading)
{
	// Same as Unit Create below, plus Count and Heading as ints.
	AddTriggerEffect("Unit Create Multi");
	SetTriggerEffectParamInt("PlayerID", playerID);
	SetTriggerEffectParam("ProtoName", strUnit);
	SetTriggerEffectParam("Location", strPos);
	SetTriggerEffectParamInt("Count", count);
	SetTriggerEffectParamInt("Heading", heading);
}

//~Unit Create
//~$	3	PlayerID:Natives	ProtoName:Units	Location:~Pos
	
public void TriggerEffect_UnitCreate(int playerID, string strUnit, string strPos)
{
	AddTriggerEffect("Unit Create");
	SetTriggerEffectParamInt("PlayerID", playerID);
	SetTriggerEffectParam("ProtoName", strUnit);
	SetTriggerEffectParam("Location", strPos);
}

	//~Set Tech Status
	//~$	3	PlayerID:Natives	TechID:~Techs	Status:~Pos

public void TriggerEffect_SetTechStatus(int playerID, int techID, int statusToSet)
{
	// Tech and status are both ints; the status value goes through unchecked.
	AddTriggerEffect("Set Tech Status");
	SetTriggerEffectParamInt("PlayerID", playerID);

	SetTriggerEffectParamInt("TechID", techID);
	SetTriggerEffectParamInt("Status", statusToSet);
}

//~Fire Event
//~$	1	EventID:Trigger

public void TriggerEffect_FireEvent(int triggerID) {AddTriggerEffect("Fire Event");SetTriggerEffectParamInt("EventID",triggerID);}

//~Render Fog/Black Map
//~$	2	Fog:bool~True	Black:bool~True

public void TriggerEffect_RenderFogBlackMap(string boolShowFog, string boolShowBlackMap)
{
	// Both flags are booleans passed as text.
	AddTriggerEffect("Render Fog/Black Map");
	SetTriggerEffectParam("Fog", boolShowFog);
	SetTriggerEffectParam("Black", boolShowBlackMap);
}

//~Play SoundSet
//~$	1	SetName:UI-Sound

public void TriggerEffect_PlaySoundSet(string strSetName)
{
	AddTriggerEffect("Play SoundSet");
	SetTriggerEffectParam("SetName", strSetName);
}

//~Attach Effect
//~$	2	SrcObject:CreatedObject=	Filename:String

public void TriggerEffect_AttachEffect(int unitID, string filename)
{
	// The target unit is set through SetTriggerEffectParamUnit, which takes a unit ID; the effect
	// file is given by name.
	AddTriggerEffect("Attach Effect");
	SetTriggerEffectParamUnit("SrcObject", unitID);
	SetTriggerEffectParam("Filename", filename);
}

//~Army Destroy

public void TriggerEffect_ArmyDestroy(int armyPlayerID, int armyID) {AddTriggerEffect("Army Destroy");SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);}

//~Disable Trigger

public void TriggerEffect_DisableTrigger(int triggerID) {AddTriggerEffect("Disable Trigger");SetTriggerEffectParamInt("EventID",triggerID);}

//~Flash Units

public void TriggerEffect_FlashUnits(int unitID, float duration)
{
	// Uses the same unit parameter as Attach Effect, plus a float duration.
	AddTriggerEffect("Flash Units");
	SetTriggerEffectParamUnit("SrcObject", unitID);
	SetTriggerEffectParamFloat("Duration", duration);
}

//~Popup Text

public void TriggerEffect_PopupText(string strName, string strText, float x, float y)
{
	// X and Y are floats set after the name and text.
	AddTriggerEffect("Popup Text");
	SetTriggerEffectParam("Name", strName);
	SetTriggerEffectParam("Text", strText);
	SetTriggerEffectParamFloat("X", x);
	SetTriggerEffectParamFloat("Y", y);
}

//~Reset All Blackmap

public void TriggerEffect_ResetAllBlackmap() {AddTriggerEffect("Reset All Blackmap");}

//~Show Protip

public void TriggerEffect_ShowProtip(string strTipName) {AddTriggerEffect("Show Protip");SetTriggerEffectParam("TipName", strTipName);}

/// <summary>
/// Each TriggerCondition_ helper adds a condition to the current trigger and sets its parameters
/// by name, as the effects above do.
/// </summary>
public void TriggerCondition_Timer(float seconds) {AddTriggerCondition("Timer");SetTriggerConditionParamFloat("Seconds", seconds);}

/// <summary>
/// Each comparison condition sends its operator as text and compares the int value against it.
/// </summary>
public void TriggerCondition_QuestVarCheck(string strQuestVar, string strOp, int val)
{
	AddTriggerCondition("Quest Var Check");
	SetTriggerConditionParam("QVName", strQuestVar);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamInt("Value", val);
}

/// <summary>
/// Compares a player's level with the given operator.
/// </summary>
public void TriggerCondition_PlayerLevel(int playerID, string strOp, int level)
{
	AddTriggerCondition("Player Level");
	SetTriggerConditionParamInt("PlayerID", playerID);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamInt("Level", level);
}

/// <summary>
/// Same pattern as the level check, but compares the player's population as Count.
/// </summary>
public void TriggerCondition_PlayerPopulation(int playerID, string strOp, int count)
{
	AddTriggerCondition("Player Population");
	SetTriggerConditionParamInt("PlayerID", playerID);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamInt("Count", count);
}

/// <summary>
/// Counts units of one proto type owned by the player.
/// </summary>
public void TriggerCondition_PlayerUnitCount(int playerID, string strUnit, string strOp, int count)
{
	AddTriggerCondition("Player Unit Count");
	SetTriggerConditionParamInt("PlayerID", playerID);
	SetTriggerConditionParam("ProtoUnit", strUnit);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamInt("Count", count);
}

/// <summary>
/// Same parameters as Player Unit Count, under a different condition name.
/// </summary>
public void TriggerCondition_PlayerIsBuilding(int playerID, string strBuilding, string strOp, int count)
{
	AddTriggerCondition("Player Is Building");
	SetTriggerConditionParamInt("PlayerID", playerID);
	SetTriggerConditionParam("ProtoUnit", strBuilding);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamInt("Count", count);
}

// Units of the player and type within distance of a unit.
public void TriggerCondition_UnitsInArea(int unitID, int playerID, string strUnit, float distance, string strOp, int count)
{
	AddTriggerCondition("Units In Area");
	SetTriggerConditionParamUnit("SrcObject", unitID);
	SetTriggerConditionParamInt("PlayerID", playerID);
	SetTriggerConditionParam("ProtoUnit", strUnit);
	SetTriggerConditionParamFloat("Dist", distance);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamInt("Count", count);
}

// Units of the player within distance of a location.
public void TriggerCondition_PlayerUnitsInArea(int playerID, string strPos, float distance, string strOp, int count)
{
	AddTriggerCondition("Player Units In Area");
	SetTriggerConditionParamInt("PlayerID", playerID);
	SetTriggerConditionParam("Location", strPos);
	SetTriggerConditionParamFloat("Dist", distance);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamInt("Count", count);
}

/// <summary>
/// Is Alive and Is Dead each take one unit ID.
/// </summary>
public void TriggerCondition_IsAlive(int unitID) {AddTriggerCondition("Is Alive");SetTriggerConditionParamUnit("SrcObject", unitID);}

public void TriggerCondition_IsDead(int unitID) {AddTriggerCondition("Is Dead");SetTriggerConditionParamUnit("SrcObject", unitID);}

/// <summary>
/// The army is named by its owner and ID, as in the army effects.
/// </summary>
public void TriggerCondition_ArmyIsDead(int armyPlayerID, int armyID) {AddTriggerCondition("Army Is Dead");SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);}

/// <summary>
/// The distance is sent after the operator, so the army-to-point distance is compared against it.
/// </summary>
public void TriggerCondition_ArmyDistanceToPoint(int armyPlayerID, int armyID, string strPos, string strOp, float distance)
{
	AddTriggerCondition("Army Distance To Point");
	SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);
	SetTriggerConditionParam("DstPoint", strPos);
	SetTriggerConditionParam("Op", strOp);
	SetTriggerConditionParamFloat("Dist", distance);
}

/// <summary>
/// Returns the village size in metres. UtilsCV_PlaceVillage uses it as the tower corner offset, the
/// outer edge of the building ring and the defend-plan distances.
/// </summary>
public int UtilsCV_GetVillageSize(UtilsCV_VillageSize size)
{
	switch (size)
	{
		// Any value not listed, as well as Small, returns 15.
		default:
		case UtilsCV_VillageSize.Small:
			return 15;
		case UtilsCV_VillageSize.Tiny:
			return 9;
		case UtilsCV_VillageSize.Large:
			return 19;
		case UtilsCV_VillageSize.Huge:
			return 24;
	}
}

/// <summary>
/// Builds the counts for one village. Size sets factories, houses, the two troop counts
/// (mainUnitCount for the main unit, supportUnitCount for the support unit) and the resources
/// granted. Type picks the factory and which units they apply to. Huge and any other size take
/// the default branch, so they get Large counts (2 factories, 10 and 8 troops, 6 houses, 300 of
/// each resource) but a 24 m radius from UtilsCV_GetVillageSize.
/// </summary>
public UtilsCV_VillageDataSet UtilsCV_GetVillageDataSet(int playerID, UtilsCV_VillageType type, UtilsCV_VillageSize size)
{
	// Units and Resources on the new set are filled below; this method assumes both are already
	// created.
	UtilsCV_VillageDataSet result = new UtilsCV_VillageDataSet();

	// These starting values are overwritten, since every size reaches a branch that sets both.
	int mainUnitCount = 6;
	int supportUnitCount = 4;

	switch (size)
	{
		case UtilsCV_VillageSize.Small:
			result.FactoryCount = 1;
			mainUnitCount = 6;
			supportUnitCount = 4;

			result.HouseCount = 4;

			result.GrantedFood = 200;
			result.GrantedWood = 200;
			result.GrantedGold = 200;
			result.GrantedStone = 0;
		break;
		case UtilsCV_VillageSize.Tiny:
			result.FactoryCount = 0;
			mainUnitCount = 4;
			supportUnitCount = 2;

			result.HouseCount = 1;

			result.GrantedFood = 50;
			result.GrantedWood = 50;
			result.GrantedGold = 50;
			result.GrantedStone = 0;
		break;
		default:
		case UtilsCV_VillageSize.Large:
			result.FactoryCount = 2;
			mainUnitCount = 10;
			supportUnitCount = 8;

			result.HouseCount = 6;

			result.GrantedFood = 300;
			result.GrantedWood = 300;
			result.GrantedGold = 300;
			result.GrantedStone = 0;
		break;
	}
	
	// Huge gets the Large counts above, but its own size of 24 m comes from here.
	result.VillageSize = UtilsCV_GetVillageSize(size);

	switch (type)
	{
		// Any type not listed is built as Infantry.
		default:
		case UtilsCV_VillageType.Infantry:
			result.FactoryName = UtilsCH_GetCivFactory_INF01(playerID);
			result.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 2, 2)] = mainUnitCount;
			result.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = supportUnitCount;
		break;
		case UtilsCV_VillageType.Ranged:
			result.FactoryName = UtilsCH_GetCivFactory_ARC01(playerID);
			result.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = mainUnitCount;
			result.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 1, 1)] = supportUnitCount;
		break;
		case UtilsCV_VillageType.Cavalry:
			// Cavalry gets two fewer main units: Small 6→4, Tiny 4→2, Large 10→8.
			mainUnitCount -= 2;
			result.FactoryName = UtilsCH_GetCivFactory_CAV01(playerID);
			
			// The civilization check picks which arguments are passed to the cavalry lookup.
			if (UtilsCH_IsCivMatching(playerID, 2))
			{
				result.Units[UtilsCH_GetCivUnitBuiltBy_CAV01(playerID, 3, 3)] = mainUnitCount;
			}
			else
			{
				result.Units[UtilsCH_GetCivUnitBuiltBy_CAV01(playerID, 2, 2)] = mainUnitCount;
			}

			result.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = supportUnitCount;
		break;
		case UtilsCV_VillageType.Siege:
			result.FactoryName = UtilsCH_GetCivFactory_SIE01(playerID);
			result.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 3, 3)] = mainUnitCount;
			result.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = supportUnitCount;
		break;
		case UtilsCV_VillageType.Econ:
			// A null factory name makes UtilsCV_PlaceVillage skip factories.
			result.FactoryName = null;
			// Econ has a single unit entry, so supportUnitCount goes unused for this type.
			result.Units[UtilsCH_GetVillager(playerID)] = mainUnitCount;

			// Every size sets stone to 0, so an Econ village always ends with 200 stone.
			result.GrantedStone += 200;
		break;
		case UtilsCV_VillageType.Priest:
			result.FactoryName = UtilsCH_GetCivFactory_SPC01(playerID);
			result.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 3, 3)] = mainUnitCount;
			result.Units[UtilsCH_GetCivUnitBuiltBy_SPC01(playerID, 3, 3)] = supportUnitCount;
		break;
	}

	// One random resource type is added. Each entry in Resources later gets its own storehouse and
	// resource group.
	int resource = RandInt(0, 3);
	result.Resources.Add((UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes)resource);

	return result;
}

public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageType type, UtilsCV_VillageSize size)
{
	// Each shorter overload builds the data set from unitPlayerID, or passes the given one, and
	// calls the full overload. Defaults are coop false, teams null, triggerFunc null and no
	// buildable area.
	UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, UtilsCV_GetVillageDataSet(unitPlayerID, type, size), false, null, null, false);
}

public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageDataSet data)
{
	UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, data, false, null, null, false);
}

public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageType type, UtilsCV_VillageSize size, bool coop, List<List<int>> teams)
{
	UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, UtilsCV_GetVillageDataSet(unitPlayerID, type, size), coop, teams, null, false);
}

public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageType type, UtilsCV_VillageSize size, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc)
{
	UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, UtilsCV_GetVillageDataSet(unitPlayerID, type, size), coop, teams, triggerFunc, false);
}

public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams)
{
	UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, data, coop, teams, null, false);
}

public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc)
{
	UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, data, coop, teams, triggerFunc, false);
}

/// <summary>
/// xLoc and zLoc are map fractions, while VillageSize is in metres, so the code converts between
/// the two where each is needed.
/// </summary>
public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc, bool buildArea)
{
	// The house and tower types are looked up for unitPlayerID, yet both are placed for
	// villagePlayerID.
	string strHouseType = UtilsCH_GetHouse(unitPlayerID);
	string strWatchtowerType = UtilsCH_GetWatchtower(unitPlayerID);

	// The fraction form is used only for the tower corners and the area size. The placement rings
	// use the metre value directly.
	float sizeF = XMetersToFraction(data.VillageSize);

	// The numeric suffix keeps class, constraint, army and trigger names apart between villages
	// placed on the same map.
	string identifier = "Village " + m_CurrentVillageID;
	
	Class towerClass = new Class(identifier + " class towers");
	Class factoryClass = new Class(identifier + " class factories");
	Class houseClass = new Class(identifier + " class houses");

	// Each constraint avoids only this village's own classes. Towers are placed first, then
	// factories, then houses, then storehouses, so each group can keep clear of the groups placed
	// before it.
	Constraint distFromTowers = new ClassDistanceConstraint(identifier + " avoid towers", towerClass, 8.0f);
	Constraint distFromFactories = new ClassDistanceConstraint(identifier + " avoid factories", factoryClass, 10.0f);
	Constraint distFromHouses = new ClassDistanceConstraint(identifier + " avoid houses", houseClass, 4.0f);

	// Buildings join the village player's army and troops join the unit player's army. Both army
	// IDs go to the trigger builder later.
	int vPlyrVillageArmy = CreateArmy(villagePlayerID, identifier + " village army");
	int vPlyrUnitArmy = CreateArmy(unitPlayerID, identifier + " unit army");

	// One tower goes on each corner of a square offset by sizeF on both axes. A maximum distance
	// of 1 keeps each tower at its corner.
	if (data.PlaceWatchtowers)
	{
		ObjectDef towerObject = new ObjectDef(identifier + " tower");
		towerObject.AddItem(strWatchtowerType, 1, 1.0f);
		towerObject.SetMaxDistance(1.0f);
		towerObject.SetMinDistance(0.0f);
		towerObject.AddToClass(towerClass);
		towerObject.PlaceAtLoc(villagePlayerID, xLoc + sizeF, zLoc + sizeF, 1);
		towerObject.PlaceAtLoc(villagePlayerID, xLoc + sizeF, zLoc - sizeF, 1);
		towerObject.PlaceAtLoc(villagePlayerID, xLoc - sizeF, zLoc + sizeF, 1);
		towerObject.PlaceAtLoc(villagePlayerID, xLoc - sizeF, zLoc - sizeF, 1);

		AddUnitsToArmy(villagePlayerID, vPlyrVillageArmy, towerObject.mID);
	}
	
	// Factories sit on a ring between 0.9 and 1 times the size, e.g. 13.5 to 15 m for Small, away
	// from the towers.
	if (!string.IsNullOrEmpty(data.FactoryName))
	{
		ObjectDef factories = new ObjectDef(identifier + " Factories");
		factories.AddItem(data.FactoryName, 1, 0.0f);
		factories.SetMaxDistance(data.VillageSize);
		factories.SetMinDistance(data.VillageSize * 0.9f);
		factories.AddConstraint(distFromTowers);
		factories.AddToClass(factoryClass);
		factories.PlaceAtLoc(villagePlayerID, xLoc, zLoc, data.FactoryCount);

		AddUnitsToArmy(villagePlayerID, vPlyrVillageArmy, factories.mID);
	}

	// Houses use the same ring as factories, keeping 10 from factories and 8 from towers.
	if (data.HouseCount > 0)
	{
		ObjectDef houses = new ObjectDef(identifier + " Houses");
		houses.AddItem(strHouseType, 1, 0.0f);
		houses.SetMaxDistance(data.VillageSize);
		houses.SetMinDistance(data.VillageSize * 0.9f);
		houses.AddConstraint(distFromFactories);
		houses.AddConstraint(distFromTowers);
		houses.AddToClass(houseClass);
		houses.PlaceAtLoc(villagePlayerID, xLoc, zLoc, data.HouseCount);

		AddUnitsToArmy(villagePlayerID, vPlyrVillageArmy, houses.mID);
	}

	// Storehouses sit just outside the ring, e.g. 15 to 16.5 m for Small, and avoid all three
	// earlier classes.
	foreach (UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes resType in data.Resources)
	{
		ObjectDef storehouse = new ObjectDef(identifier + " Storehouse");
		storehouse.AddItem(UtilsCH_GetPlayerCivUnitBySuffix(villagePlayerID, "Bldg_Storehouse"), 1, 0.0f);
		storehouse.SetMaxDistance((data.VillageSize * 1.1f));
		storehouse.SetMinDistance(data.VillageSize);
		storehouse.AddConstraint(distFromFactories);
		storehouse.AddConstraint(distFromTowers);
		storehouse.AddConstraint(distFromHouses);
		storehouse.PlaceAtLoc(villagePlayerID, xLoc, zLoc, 1);
	
		AddUnitsToArmy(villagePlayerID, vPlyrVillageArmy, storehouse.mID);

		// A resource is placed only if the storehouse was placed; otherwise there is no position
		// to place it around.
		if (storehouse.GetUnitPlaced(0) != -1)
		{
			ObjectDef res = new ObjectDef(identifier + " Resources");

			switch (resType)
			{
				case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Berries: // forage
					res.AddItem("BerryBush", 3, 2.0f);

					break;
				case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.GoldMine: // gold
					res.AddItem("MineGold", 1, 0.0f);

					break;
				case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.StoneMine: // stone
					res.AddItem("MineStone", 1, 0.0f);

					break;
				case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Trees: // wood
					res.AddItem(stragglerTreeType, 3, 3.0f);

					break;
			}

			// Place the resources near the storehouse
			float ox = -1.0f, oz = -1.0f;
			// The out parameters overwrite the -1 defaults. The position comes back in metres and
			// is turned back into fractions below.
			GetUnitPosition(storehouse.GetUnitPlaced(0), out ox, out oz);

			res.SetMinDistance(6.0f);
			res.SetMaxDistance(7.0f);
			
			res.AddConstraint(distFromFactories);
			res.AddConstraint(distFromTowers);
			res.AddConstraint(distFromHouses);

			// The resource belongs to player 0 and lies 6 to 7 away from the storehouse.
			res.PlaceAtLoc(0, XMetersToFraction(ox), ZMetersToFraction(oz), 1);
		}
	}

	// All unit types share one ObjectDef, each spread over half the village size. A minimum and
	// maximum distance of 0 places the group at the village centre.
	ObjectDef units = new ObjectDef(identifier + " Units");

	foreach (KeyValuePair<string, int> unit in data.Units)
	{
		units.AddItem(unit.Key, unit.Value, data.VillageSize * 0.5f);
	}

	units.SetMaxDistance(0.0f);
	units.SetMinDistance(0.0f);
	units.PlaceAtLoc(unitPlayerID, xLoc, zLoc, 1);

	AddUnitsToArmy(unitPlayerID, vPlyrUnitArmy, units.mID);

	// The trigger location is built from metres, so the fractions are converted first.
	string location = GetTriggerLocationString(XFractionToMeters(xLoc), ZFractionToMeters(zLoc));
	// Switching to the new trigger comes before the effect below, so the defend plan lands in this
	// village's trigger.
	SwitchToTrigger(CreateTrigger(identifier + " Army Defend"));		
	// Example for Large (19 m): engage range 28.5, gather distance 19, evaluation frequency 5.
	TriggerEffect_AICreateDefendPlan(unitPlayerID, vPlyrUnitArmy, identifier + " Defend", location, data.VillageSize * 1.5f, 5, data.VillageSize);

	// The remaining village triggers are built from the same identifier and both army IDs, so this
	// call needs the armies created above.
	UtilsCV_CreateVillageTriggersFromArmyNames(identifier, conquerers, unitPlayerID, villagePlayerID, vPlyrUnitArmy, vPlyrVillageArmy, xLoc, zLoc, data, coop, teams, triggerFunc);

	// When requested, a square area of sizeF is marked in mClassVillages at the village centre.
	if (buildArea)
	{
		Area buildableArea = new Area(identifier + " area");
		buildableArea.SetLocation(xLoc, zLoc);
		buildableArea.SetSize(sizeF, sizeF);
		buildableArea.SetCoherence(1.0f);
		buildableArea.SetWarnFailure(false);
		buildableArea.AddToClass(mClassVillages);
		buildableArea.Build();
	}

	// The counter advances only after everything is placed, so every name used in this call shares
	// one ID.
	m_CurrentVillageID++;
}
}
