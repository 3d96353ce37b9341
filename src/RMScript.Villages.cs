/*
 * Builds defended villages and their capture triggers. UtilsCV_CreateCustomVillage places unit and
 * building pairs around a centre given in meters and collects them into two armies. It gives the
 * unit army a defend plan and can build an area of the village class.
 * UtilsCV_CreateVillageTriggersFromArmyNames takes those army ids and writes one capture trigger
 * per conqueror. m_CurrentVillageID numbers the villages and rises after each one, which keeps
 * object, army and trigger names distinct.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
	public enum UtilsCV_VillageSize { Tiny, Small, Large, Huge }
	public enum UtilsCV_VillageType { Infantry, Ranged, Cavalry, Siege, Econ, Priest }

	public class UtilsCV_VillageDataSet
	{
		public enum UtilsCV_VillageDataSetResourceTypes { Berries, GoldMine, StoneMine, Trees }

		/// <summary>
		/// VillageSize is the radius the capture trigger checks for the conqueror's units.
		/// </summary>
		public int VillageSize;
		public int FactoryCount;
		public int HouseCount;
		public int GrantedFood;
		public int GrantedWood;
		public int GrantedGold;
		public int GrantedStone;
		public string FactoryName;
		public bool PlaceWatchtowers;
		public Dictionary<string, int> Units = new Dictionary<string, int>();
		public List<UtilsCV_VillageDataSetResourceTypes> Resources = new List<UtilsCV_VillageDataSetResourceTypes>();

		/// <summary>
		/// A new name starts from 0, since TryGetValue leaves the default. AddUnits("X", 3)
		/// followed by AddUnits("X", 2) stores 5.
		/// </summary>
		public void AddUnits(string name, int count)
		{
			int current;
			Units.TryGetValue(name, out current);
			Units[name] = current + count;
		}
	}

	// An object, its offset in meters from the village centre, how many and their spread.
	public class UtilsCV_ObjectLocationPair
	{
		public string Name;
		public float X;
		public float Z;
		public int Count;
		public float ClusterDistance;

		/// <summary>
		/// A single object exactly at its offset, with no spread.
		/// </summary>
		public UtilsCV_ObjectLocationPair(string name, float x, float z) : this(name, x, z, 1, 0.0f)
		{
		}

		public UtilsCV_ObjectLocationPair(string name, float x, float z, int count, float clusterDistance)
		{
			Name = name; X = x; Z = z; Count = count; ClusterDistance = clusterDistance;
		}
	}

	public delegate void AdditionalTriggerEffectsHandler(string trigName, int playerID, bool coop, List<List<int>> teams);

	public Vector<float> VectorFractionToMeters(Vector<float> fractions)
	{
		// Each axis is converted on its own scale.
		return new Vector<float>() { X = XFractionToMeters(fractions.X), Z = ZFractionToMeters(fractions.Z) };
	}

/// <summary>
/// Places each pair for its owner at the centre plus its offset. The unit pairs form one army of
/// unitPlayerID, which gets the defend plan, and the building pairs one army of buildingPlayerID.
/// </summary>
public void UtilsCV_CreateCustomVillage(UtilsCV_VillageSize size, Vector<float> centerMeters, int unitPlayerID, List<UtilsCV_ObjectLocationPair> units, int buildingPlayerID, List<UtilsCV_ObjectLocationPair> buildings, out int unitArmyID, out int buildingArmyID, bool buildArea)
{
	// The radius sizes both the defend plan and the optional area. For example, a radius of 20
	// gives a plan with 30, 5 and 20.
	int radius = UtilsCV_GetVillageSize(size);
	string identifier = "Village " + m_CurrentVillageID;

	unitArmyID = CreateArmy(unitPlayerID, identifier + " unit army");
	buildingArmyID = CreateArmy(buildingPlayerID, identifier + " village army");

	// The prefixes give object names such as "Village 0 unit 0" and "Village 0 building 0".
	UtilsCV_PlaceObjectLocationPairs(identifier + " unit ", unitPlayerID, unitArmyID, centerMeters, units);
	UtilsCV_PlaceObjectLocationPairs(identifier + " building ", buildingPlayerID, buildingArmyID, centerMeters, buildings);

	string location = GetTriggerLocationString(centerMeters.X, centerMeters.Z);
	SwitchToTrigger(CreateTrigger(identifier + " Army Defend"));
	TriggerEffect_AICreateDefendPlan(unitPlayerID, unitArmyID, identifier + " Defend", location, radius * 1.5f, 5, radius);

	if (buildArea)
	{
		// The radius is converted on the X scale only, and the same value is used as both size
		// bounds.
		float sizeF = XMetersToFraction(radius);
		Area buildableArea = new Area(identifier + " area");
		buildableArea.SetLocation(XMetersToFraction(centerMeters.X), ZMetersToFraction(centerMeters.Z));
		buildableArea.SetSize(sizeF, sizeF);
		buildableArea.SetCoherence(1.0f);
		buildableArea.SetWarnFailure(false);
		buildableArea.AddToClass(mClassVillages);
		buildableArea.Build();
	}

	// The number rises only after every name of this village has been built from it.
	m_CurrentVillageID++;
}

private void UtilsCV_PlaceObjectLocationPairs(string namePrefix, int playerID, int armyID, Vector<float> centerMeters, List<UtilsCV_ObjectLocationPair> pairs)
{
	for (int i = 0; i < pairs.Count; i++)
	{
		ObjectDef def = new ObjectDef(namePrefix + i);
		def.AddItem(pairs[i].Name, pairs[i].Count, pairs[i].ClusterDistance);
		// The offset is added in meters before converting to fractions.
		def.PlaceAtLoc(playerID, XMetersToFraction(centerMeters.X + pairs[i].X), ZMetersToFraction(centerMeters.Z + pairs[i].Z), 1);

		// Every unit that this definition placed joins the army.
		AddUnitsToArmy(playerID, armyID, def.mID);
	}
}

/// <summary>
/// One capture trigger per conqueror: once the unit army is dead and the conqueror has a unit
/// within the village radius, the village army converts to it, the grants are paid (to its whole
/// team with coop) and the other conquerors' capture triggers are disabled. triggerFunc adds its
/// effects to the capture trigger.
/// </summary>
public void UtilsCV_CreateVillageTriggersFromArmyNames(string identifier, List<int> conquerers, int unitPlayerID, int villagePlayerID, int unitArmyID, int villageArmyID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc)
{
	string location = GetTriggerLocationString(XFractionToMeters(xLoc), ZFractionToMeters(zLoc));

	// All capture triggers are created first, so that each one can disable all the others by id in
	// the loop below.
	List<int> captureIDs = new List<int>();
	foreach (int conquerer in conquerers)
	{
		captureIDs.Add(CreateTrigger(identifier + " Captured P" + conquerer));
	}

	for (int i = 0; i < conquerers.Count; i++)
	{
		int conquerer = conquerers[i];
		string trigName = identifier + " Captured P" + conquerer;

		SwitchToTrigger(captureIDs[i]);
		TriggerCondition_ArmyIsDead(unitPlayerID, unitArmyID);
		// The location is the village centre, converted from fractions to meters above, with
		// data.VillageSize as the radius.
		TriggerCondition_PlayerUnitsInArea(conquerer, location, data.VillageSize, ">=", 1);

		TriggerEffect_ArmyConvert(villagePlayerID, villageArmyID, conquerer);

		// With coop, the conqueror must belong to one of teams; Find returns the first team that
		// contains it.
		List<int> receivers = coop ? teams.Find(team => team.Contains(conquerer)) : new List<int>() { conquerer };
		foreach (int receiver in receivers)
		{
			// Zero grants are skipped, while nonzero amounts of any sign are sent.
			if (data.GrantedFood != 0)
			{
				TriggerEffect_GrantResources(receiver, "food", data.GrantedFood);
			}
			if (data.GrantedWood != 0)
			{
				TriggerEffect_GrantResources(receiver, "wood", data.GrantedWood);
			}
			if (data.GrantedGold != 0)
			{
				TriggerEffect_GrantResources(receiver, "gold", data.GrantedGold);
			}
			if (data.GrantedStone != 0)
			{
				TriggerEffect_GrantResources(receiver, "stone", data.GrantedStone);
			}
		}

		// Whichever capture fires first disables the rest, so only one conqueror takes the
		// village.
		for (int j = 0; j < captureIDs.Count; j++)
		{
			if (j != i)
			{
				TriggerEffect_DisableTrigger(captureIDs[j]);
			}
		}

		if (triggerFunc != null)
		{
			// triggerFunc runs after the grants and disables, so its effects come last in the same
			// trigger.
			triggerFunc(trigName, conquerer, coop, teams);
		}
	}
}
}
