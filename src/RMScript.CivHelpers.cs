/*
 * Answers per-civ questions from tables indexed by the player's civ id: factory and unit protos,
 * unit lists by class or attack type, and misc tech ids. It also writes triggers that turn a civ's
 * techs off or back on up to chosen levels. Every lookup first goes through UtilsCH_GetCivIndex.
 * Each name it returns is the civ prefix joined to a suffix from a table row. The two tech helpers
 * name their trigger with m_CurrentCHTriggerIndex and raise it afterwards, so repeated calls never
 * reuse a trigger name. Unit picks among several candidates use RandInt, so they follow the map's
 * random state.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
	/// <summary>
	/// Used both as the subtype of a factory row and, through TechSubType and BuiltBy, as the link
	/// from factories to the units they build.
	/// </summary>
	public enum FactorySubType { INF01, INF02, ARC01, ARC02, CAV01, CAV02, NAV01, SIE01, SPC01, SPC02, SPC03, OFC01, FORT, PALI }
	public enum UnitClassType { Infantry, Archery, Cavalry, Ship, Siege, Priest }
	public enum UnitRoleType { Basic, AntiInfantry, AntiArchery, AntiCavalry, AntiShip, Heavy, Ranged, RangedSiege, Ram, Trebuchet, Convert, HealOnly, Unique, AdvisorUnit }
	public enum UnitAttackInfo { Melee, Ranged, Both, None }
	public enum MiscTechType { TechINF, TechARC, TechCAV, TechSPC, TechARM, TechECO, TechHAL, TechTOW, TechWAL }

	/// <summary>
	/// Building is a suffix that gets the civ prefix. TechSubType is where
	/// UtilsCH_GetCivUnitBuiltBy looks when no unit names SubType directly; a TechSubType equal to
	/// SubType ends that search.
	/// </summary>
	public class FactoryTechInfo
	{
		public string Building;
		public int Age;
		public FactorySubType SubType;
		public FactorySubType TechSubType;

		public FactoryTechInfo(string building, int age, FactorySubType subType, FactorySubType techSubType)
		{
			Building = building; Age = age; SubType = subType; TechSubType = techSubType;
		}
	}

	/// <summary>
	/// A TechID of -1 marks a unit with no tech; the disable and upgrade passes skip such rows.
	/// </summary>
	public class UnitTechInfo
	{
		public string Name;
		public int TechID;
		public int Age;
		public FactorySubType BuiltBy;
		public bool IsAdvisorUnit;
		public UnitClassType ClassType;
		public UnitRoleType Role;
		public UnitAttackInfo Attack;

		public UnitTechInfo(string name, int techID, int age, FactorySubType builtBy, bool isAdvisorUnit, UnitClassType classType, UnitRoleType role, UnitAttackInfo attack)
		{
			Name = name; TechID = techID; Age = age; BuiltBy = builtBy; IsAdvisorUnit = isAdvisorUnit; ClassType = classType; Role = role; Attack = attack;
		}
	}

	public class MiscTechInfo
	{
		public string Building;
		public int TechID;
		public int Age;
		public MiscTechType Type;
		public bool Optional;

		public MiscTechInfo(string building, int techID, int age, MiscTechType type, bool optional = false)
		{
			Building = building; TechID = techID; Age = age; Type = type; Optional = optional;
		}
	}

	public class MilestoneTechInfo
	{
		public string Name;
		public int TechID;

		public MilestoneTechInfo(string name, int techID)
		{
			Name = name; TechID = techID;
		}
	}

	/// <summary>
	/// Per-class age caps for UtilsCH_UpgradeTech. PlayerAge is the cap for every class or misc
	/// type that has no field of its own.
	/// </summary>
	public class TechLevelSet
	{
		public int PlayerAge;
		public int INF_TechLevel;
		public int ARC_TechLevel;
		public int CAV_TechLevel;
		public int SIE_TechLevel;
		public int SPC_TechLevel;
		public int ARM_TechLevel;

		public TechLevelSet()
		{
		}

		/// <summary>
		/// Sets one level for everything: new TechLevelSet(2) caps every class, every misc type and
		/// PlayerAge at age 2.
		/// </summary>
		public TechLevelSet(int level)
		{
			PlayerAge = INF_TechLevel = ARC_TechLevel = CAV_TechLevel = SIE_TechLevel = SPC_TechLevel = ARM_TechLevel = level;
		}
	}

	//***********************************************************************
	// Every per-civ table is indexed by the player's civ.
	private int UtilsCH_GetCivIndex(int playerID)
	{
		return GetCivID(GetPlayerCiv(playerID));
	}

	public bool UtilsCH_IsCivMatching(int playerID, int civ)
	{
		return UtilsCH_GetCivIndex(playerID) == civ;
	}

	public string UtilsCH_GetPlayerCivUnitBySuffix(int playerID, string suffix)
	{
		// The prefix and suffix are joined with no separator added here, so each suffix must carry
		// its own leading text.
		return Core_GetCivPrefix(GetPlayerCiv(playerID)) + suffix;
	}

	public string UtilsCH_GetHouse(int playerID) { return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_House"); }
	public string UtilsCH_GetWatchtower(int playerID) { return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_Lookouttower"); }
	public string UtilsCH_GetGuardtower(int playerID) { return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_GuardTower"); }
	public string UtilsCH_GetStoreHouse(int playerID) { return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_StoreHouse"); }
	public string UtilsCH_GetVillager(int playerID) { return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Civ_Villager"); }
	public string UtilsCH_GetFortress(int playerID) { return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_Fortress"); }

	//***********************************************************************
	// The first factory row of the civ with that subtype; null when there is none.
	private string UtilsCH_GetCivFactory(int playerID, FactorySubType subType)
	{
		// Find returns the first matching row, so when a civ lists two factories of one subtype
		// only the first is ever returned.
		FactoryTechInfo factory = m_MILITARY_FACTORIES[UtilsCH_GetCivIndex(playerID)].Find(f => f.SubType == subType);
		return (factory == null) ? null : UtilsCH_GetPlayerCivUnitBySuffix(playerID, factory.Building);
	}

	public string UtilsCH_GetCivFactory_INF01(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.INF01); }
	public string UtilsCH_GetCivFactory_INF02(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.INF02); }
	public string UtilsCH_GetCivFactory_ARC01(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.ARC01); }
	public string UtilsCH_GetCivFactory_CAV01(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.CAV01); }
	public string UtilsCH_GetCivFactory_SIE01(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.SIE01); }
	public string UtilsCH_GetCivFactory_SPC01(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.SPC01); }
	public string UtilsCH_GetCivFactory_SPC03(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.SPC03); }
	public string UtilsCH_GetCivFactory_FORT(int playerID) { return UtilsCH_GetCivFactory(playerID, FactorySubType.FORT); }

	//***********************************************************************
	// A unit built by the subtype with its age in [minAge, maxAge], drawn at random when several
	// fit. A civ with no unit of that subtype searches the second subtype of its factory row. When
	// none has those ages, the highest age not above maxAge is taken, else the lowest.
	private string UtilsCH_GetCivUnitBuiltBy(int playerID, FactorySubType subType, int minAge, int maxAge)
	{
		// All three rules are taken over the units of this civ only. Example with unit ages 1 and
		// 4: range [2,3] fits none and gives the age 1 unit, as the highest age not above 3. With
		// ages 4 and 5 and range [2,3], none is at or below 3, so the age 4 unit is taken.
		int civ = UtilsCH_GetCivIndex(playerID);
		List<UnitTechInfo> units = m_MILITARY_UNITS[civ].FindAll(u => u.BuiltBy == subType);

		if (units.Count == 0)
		{
			FactoryTechInfo factory = m_MILITARY_FACTORIES[civ].Find(f => f.SubType == subType);
			// The search stops with null when the civ has no factory of this subtype or the row
			// points back to its own subtype.
			if (factory == null || factory.TechSubType == subType)
			{
				return null;
			}
			return UtilsCH_GetCivUnitBuiltBy(playerID, factory.TechSubType, minAge, maxAge);
		}

		// Both ends are inclusive. With minAge above maxAge nothing fits, and the fallback rules
		// below decide.
		List<UnitTechInfo> fitting = units.FindAll(u => u.Age >= minAge && u.Age <= maxAge);
		if (fitting.Count > 0)
		{
			// With three fitting units the index is drawn by RandInt between 0 and 2.
			return UtilsCH_GetPlayerCivUnitBySuffix(playerID, fitting[RandInt(0, fitting.Count - 1)].Name);
		}

		UnitTechInfo best = null;
		foreach (UnitTechInfo u in units)
		{
			// The strict comparison keeps the first unit in table order when several share the
			// highest age.
			if (u.Age <= maxAge && (best == null || u.Age > best.Age))
			{
				best = u;
			}
		}
		if (best == null)
		{
			foreach (UnitTechInfo u in units)
			{
				// Here too the first in table order wins among equal lowest ages.
				if (best == null || u.Age < best.Age)
				{
					best = u;
				}
			}
		}
		// best is set by now, because units is not empty at this point and the second loop takes
		// its first element.
		return UtilsCH_GetPlayerCivUnitBySuffix(playerID, best.Name);
	}

	public string UtilsCH_GetCivUnitBuiltBy_INF01(int playerID, int minAge, int maxAge) { return UtilsCH_GetCivUnitBuiltBy(playerID, FactorySubType.INF01, minAge, maxAge); }
	public string UtilsCH_GetCivUnitBuiltBy_INF02(int playerID, int minAge, int maxAge) { return UtilsCH_GetCivUnitBuiltBy(playerID, FactorySubType.INF02, minAge, maxAge); }
	public string UtilsCH_GetCivUnitBuiltBy_ARC01(int playerID, int minAge, int maxAge) { return UtilsCH_GetCivUnitBuiltBy(playerID, FactorySubType.ARC01, minAge, maxAge); }
	public string UtilsCH_GetCivUnitBuiltBy_CAV01(int playerID, int minAge, int maxAge) { return UtilsCH_GetCivUnitBuiltBy(playerID, FactorySubType.CAV01, minAge, maxAge); }
	public string UtilsCH_GetCivUnitBuiltBy_SPC01(int playerID, int minAge, int maxAge) { return UtilsCH_GetCivUnitBuiltBy(playerID, FactorySubType.SPC01, minAge, maxAge); }

	//***********************************************************************
	private List<string> UtilsCH_GetMilitaryUnits(int playerID, System.Predicate<UnitTechInfo> match)
	{
		List<string> result = new List<string>();
		// The names keep table order. A civ with no matching unit gives an empty list, not null.
		foreach (UnitTechInfo u in m_MILITARY_UNITS[UtilsCH_GetCivIndex(playerID)].FindAll(match))
		{
			result.Add(UtilsCH_GetPlayerCivUnitBySuffix(playerID, u.Name));
		}
		return result;
	}

	public List<string> UtilsCH_GetInfantryMilitaryUnits(int playerID) { return UtilsCH_GetMilitaryUnits(playerID, u => u.ClassType == UnitClassType.Infantry); }
	public List<string> UtilsCH_GetArcheryMilitaryUnits(int playerID) { return UtilsCH_GetMilitaryUnits(playerID, u => u.ClassType == UnitClassType.Archery); }
	public List<string> UtilsCH_GetCavalryMilitaryUnits(int playerID) { return UtilsCH_GetMilitaryUnits(playerID, u => u.ClassType == UnitClassType.Cavalry); }
	public List<string> UtilsCH_GetSiegeMilitaryUnits(int playerID) { return UtilsCH_GetMilitaryUnits(playerID, u => u.ClassType == UnitClassType.Siege); }
	/// <summary>
	/// Special units are the Priest class.
	/// </summary>
	public List<string> UtilsCH_GetSpecialMilitaryUnits(int playerID) { return UtilsCH_GetMilitaryUnits(playerID, u => u.ClassType == UnitClassType.Priest); }
	public List<string> UtilsCH_GetMilitaryByAttackType(int playerID, UnitAttackInfo attack) { return UtilsCH_GetMilitaryUnits(playerID, u => u.Attack == attack); }

	//***********************************************************************
	// The id of the civ's first misc tech of that type and age, -1 when there is none.
	public int UtilsCH_GetMiscTechByTypeAndAge(int playerID, MiscTechType type, int age)
	{
		// Find returns the first row of that type and age. The -1 for no match is the same marker
		// the unit tables use for a missing tech.
		MiscTechInfo tech = m_MISC_TECH[UtilsCH_GetCivIndex(playerID)].Find(t => t.Type == type && t.Age == age);
		return (tech == null) ? -1 : tech.TechID;
	}

	//***********************************************************************
	public void UtilsCH_DisableAllCivTech(int playerID)
	{
		int civ = UtilsCH_GetCivIndex(playerID);
		CreateTrigger("UtilsCH_DISABLETECH_" + m_CurrentCHTriggerIndex, true, true);

		foreach (UnitTechInfo u in m_MILITARY_UNITS[civ])
		{
			if (u.TechID != -1)
			{
				TriggerEffect_SetTechStatus(playerID, u.TechID, m_TechStatusInactive);
			}
		}
		foreach (MiscTechInfo t in m_MISC_TECH[civ])
		{
			// Misc rows are sent without the -1 check used for unit rows.
			TriggerEffect_SetTechStatus(playerID, t.TechID, m_TechStatusInactive);
		}
		m_CurrentCHTriggerIndex++;
	}

	//***********************************************************************
	// Unit techs up to the level of their class become active, misc techs up to the level of
	// their type obtainable. Ships and the misc types without a level of their own follow PlayerAge.
	public void UtilsCH_UpgradeTech(int playerID, TechLevelSet levels, float nDelay)
	{
		int civ = UtilsCH_GetCivIndex(playerID);
		// SwitchToTrigger makes the conditions and effects below go into this new trigger.
		int nID = CreateTrigger("UtilsCH_UPGRADETECH_" + m_CurrentCHTriggerIndex);
		SwitchToTrigger(nID);
		SetTriggerActive(true);
		// A positive delay waits on a timer: nDelay 30 gives Timer(30). A zero or negative delay
		// adds no condition and sets the trigger to run immediately.
		if (nDelay > 0)
		{
			TriggerCondition_Timer(nDelay);
		}
		else
		{
			SetTriggerRunImmediately(true);
		}

		foreach (UnitTechInfo u in m_MILITARY_UNITS[civ])
		{
			// Ships have no case below, so their cap is PlayerAge.
			int level = levels.PlayerAge;
			switch (u.ClassType)
			{
				case UnitClassType.Infantry: level = levels.INF_TechLevel; break;
				case UnitClassType.Archery: level = levels.ARC_TechLevel; break;
				case UnitClassType.Cavalry: level = levels.CAV_TechLevel; break;
				case UnitClassType.Siege: level = levels.SIE_TechLevel; break;
				case UnitClassType.Priest: level = levels.SPC_TechLevel; break;
			}
			// Example: with INF_TechLevel 2 and infantry of ages 1, 2 and 3, ages 1 and 2 become
			// active. The age 3 tech gets no effect here and keeps whatever status it had.
			if (u.TechID != -1 && u.Age <= level)
			{
				TriggerEffect_SetTechStatus(playerID, u.TechID, m_TechStatusActive);
			}
		}
		foreach (MiscTechInfo t in m_MISC_TECH[civ])
		{
			// TechECO, TechHAL, TechTOW and TechWAL have no case, so PlayerAge caps them;
			// SIE_TechLevel does not apply to misc techs.
			int level = levels.PlayerAge;
			switch (t.Type)
			{
				case MiscTechType.TechINF: level = levels.INF_TechLevel; break;
				case MiscTechType.TechARC: level = levels.ARC_TechLevel; break;
				case MiscTechType.TechCAV: level = levels.CAV_TechLevel; break;
				case MiscTechType.TechSPC: level = levels.SPC_TechLevel; break;
				case MiscTechType.TechARM: level = levels.ARM_TechLevel; break;
			}
			if (t.Age <= level)
			{
				// Misc techs become obtainable, unlike unit techs, which become active.
				TriggerEffect_SetTechStatus(playerID, t.TechID, m_TechStatusObtainable);
			}
		}
		m_CurrentCHTriggerIndex++;
	}
}
