/*
 * Static per-civilization data tables for the partial RMScript class, with no methods of their
 * own: id maps, building and unit weight maps, factory, unit and technology rosters, and single
 * name picks. Most arrays hold eight entries on one shared index, in the order m_CivNameArray
 * gives, so entry i of each such table belongs to the same civilization. The tables link only
 * through strings and FactorySubType values: a unit row names a subtype, and a factory row ties a
 * subtype to a building. Every field is a static initializer, so a duplicate dictionary key throws
 * when the type is first initialized.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap {
	/// <summary>
	/// Maps technology key strings to integers. The numbers do not follow the order of the keys'
	/// suffixes, so they cannot be computed by offset: GreekTechSarissophoroi2 holds 117 while
	/// GreekTechSarissophoroi3 holds 116, and the Spearman run 7, 8, 9 stands apart from Hoplite3
	/// at 12. As with any default Dictionary&lt;string,int&gt;, lookups are ordinal and
	/// case-sensitive, and the indexer throws KeyNotFoundException for a missing key where
	/// TryGetValue returns false. The values 57, 58 and 59 under TechArmorWall1 to 3 reappear on
	/// the Wall rows of m_MISC_TECH, and 148 reappears on the Greek Bldg_Temple row there.
	/// </summary>
	private static Dictionary<string, int> dTechList = new Dictionary<string, int>() {
		{"GreekTechSpearman1",			7},
		{"GreekTechSpearman2",			8},
		{"GreekTechSpearman3",			9},
		{"GreekTechHoplite3",			12},
		{"GreekTechHypaspist2",			14},
		{"GreekTechHypaspist3",			15},
		{"GreekTechToxotai2",			17},
		{"GreekTechToxotai3",			18},
		{"GreekTechPeltast3",			21},
		{"TechArmorWall1",				57},
		{"TechArmorWall2",				58},
		{"TechArmorWall3",				59},
		{"GreekTechSarissophoroi2",		117},
		{"GreekTechSarissophoroi3",		116},
		{"GreekTechPodromos3",			30},
		{"TechConversionResist1",		72},
		{"GreekTechPriestRange1",		148},
		{"GreekTechRam3",				260},
		{"TechInfAttack1",				269},
		{"TechInfAttack2",				270},
		{"TechInfAttack3",				271},
		{"TechArchAttack1",				272},
		{"TechArchAttack2",				273},
		{"TechArchAttack3",				274},
		{"TechCavAttack1",				275},
		{"TechCavAttack2",				276},
		{"TechCavAttack3",				277},
		{"GrStar_CavAttack1",			291},
		{"GrStar_InfAttack1",			292},
		{"GrStar_ArcAttack1",			293},
		{"GrStar_CavHp1",				294},
		{"GrStar_InfHp1",				295},
		{"GrStar_ArcHp1",				296},
		{"GrStar_ArcSpeed1",			297},
		{"GrStar_InfSpeed1",			298},
		{"GrStar_CavSpeed1",			299},
		{"GrStar_SiegHp1",				300},
		{"GrStar_SiegSpeed1",			301},
		{"EgyptTechChariotArcherS",		82},
		{"GreekTechBallistaS",			252},
		{"GreekTechGastrophesS",		253},
		{"GreekTechHippikonS",			255},
		{"GreekTechHopliteS",			256},
		{"GreekTechHypaspistS",			257},
		{"GreekTechPeltastS",			258},
		{"GreekTechPodromosS",			259},
		{"GreekTechRamS",				261},
		{"GreekTechSarissophoroiS",		262},
		{"GreekTechSpearmanS",			263},
		{"GreekTechToxotaiS",			264}
	};
	
	/// <summary>
	/// Holds one prefix per civilization index. Each prefix equals the head of the
	/// civilization-specific names in m_NODE_CAPTURE_UNITS at the same index. Index 0 gives "Gr_",
	/// and the Greek dictionary there holds "Gr_Inf_Hypaspist", which is "Gr_" joined to the
	/// Inf_Hypaspist row of the Greek m_MILITARY_UNITS list. Reordering this array without
	/// reordering every other eight-entry table would pair prefixes with another civilization's
	/// data.
	/// </summary>
	private static string[] m_CivPrefixArray =
	{
		"Gr_", "Eg_", "Ce_", "Pe_", "Ro_", "Ba_", "No_", "In_"
	};

	/// <summary>
	/// Holds the civilization names in the shared index order. The //Greek to //Indian comments on
	/// the other per-civilization tables follow the same sequence, so index 3 is Persian
	/// everywhere: the factory list holding Bldg_ImmortalCamp, and Spc_Magus in
	/// m_CONVERTING_PRIEST_UNITS. The length, eight, is also the length of every other
	/// per-civilization array here. m_WALL_UNITS and m_MILESTONE_TECH have six entries each, so
	/// they do not share this index.
	/// </summary>
	private static string[] m_CivNameArray =
	{
		"Greek", "Egyptian", "Celtic", "Persian", "Roman", "Babylonian", "Norse", "Indian"
	};

	/// <summary>
	/// Declared without an access modifier, so it is private like its neighbours. Maps building
	/// names and, after the //UNITS marker, unit names that are not tied to one civilization, each
	/// to an integer from 1 to 4. No key here is repeated in any m_CUSTOM_UNITS dictionary, so
	/// checking this map and then a civilization's own map never meets two values for one name.
	/// Every building a factory row names is a key either here or in that civilization's
	/// m_CUSTOM_UNITS entry, for instance Bldg_Barracks and Bldg_Fortress in every factory list.
	/// </summary>
	static Dictionary<string, int> m_COMMON_UNITS = new Dictionary<string, int>() {
		{"Bldg_Towncenter",		1},
		{"Bldg_StoreHouse",		1},
		{"Bldg_House",			1},
		{"Bldg_Lookouttower",	1},
		{"Bldg_Dock",			1},
		{"Bldg_Barracks",		1},
		{"Bldg_Market",			2},
		{"Bldg_Farm",			2},
		{"Bldg_GuardTower",		2},
		{"Bldg_Armory",			2},			
		{"Bldg_Fortress",		3},
		{"Bldg_Wonder",			4},
		//UNITS
		{"Civ_Villager",		1},
		{"Civ_FishingBoat",		1},
		{"Civ_Caravan",			2},
		{"Civ_UtilityBoat",		2}
	};

	/// <summary>
	/// Holds one dictionary per civilization index, with the same name-to-integer shape as
	/// m_COMMON_UNITS, listing names that only that civilization carries. Not every key is a
	/// building: the Celtic entry has Deer, the Indian entry SacredCow and the Norse entry
	/// Spc_Seer, so a Bldg_ prefix cannot be assumed. Only the Greek, Egyptian, Persian, Roman and
	/// Babylonian entries contain Bldg_SiegeWorkshop. Those are exactly the five civilizations
	/// whose factory lists put SIE01 on Bldg_SiegeWorkshop; the Celtic, Norse and Indian lists put
	/// SIE01 on Bldg_Fortress.
	/// </summary>
	private static Dictionary<string, int>[] m_CUSTOM_UNITS = 
	{
		//Greek
		new Dictionary<string, int>() {
			{"Bldg_Academy",		2},
			{"Bldg_Temple",			3},
			{"Bldg_ArcheryRange",	2},
			{"Bldg_Stables",		2},
			{"Bldg_SiegeWorkshop",	3}
		},	
		//Egyptian
		new Dictionary<string, int>() {
			{"Bldg_Temple1",		1},
			{"Bldg_Temple2",		2},
			{"Bldg_Temple3",		3},
			{"Bldg_Stables",		2},
			{"Bldg_SiegeWorkshop",	3}
		},
		//Celt			
		new Dictionary<string, int>() {
			{"Bldg_SacredGrove",	2},
			{"Bldg_ArcheryRange",	2},
			{"Deer",				2},
			{"Bldg_BardHall",		3},
			{"Bldg_Stables",		3},
			{"Bldg_GoldMine", 99}
		},
		//Persian
		new Dictionary<string, int>() {
			{"Bldg_ArcheryRange",	2},
			{"Bldg_Stables",		2},
			{"Bldg_WarAcademy",		2},
			{"Bldg_SiegeWorkshop",	3},
			{"Bldg_ImmortalCamp",	3}
		},
		//Roman
		new Dictionary<string, int>() {
			{"Bldg_AuxiliaCamp",	2},
			{"Bldg_Forum",			2},
			{"Bldg_OfficerTent",	2},
			{"Bldg_Templum",		3},
			{"Bldg_SiegeWorkshop",	3},
			{"Civ_Engineer",		2},
			{"Bldg_Millarium",		2}
		},
		//Babylonian
		new Dictionary<string, int>() {
			{"Bldg_ArcheryRange",	2},
			{"Bldg_Garden",			3},
			{"Bldg_Stables",		2},
			{"Bldg_SiegeWorkshop",	3},
			{"Bldg_Ziggurat",		1},
			{"Civ_OxCart",			1}
		},
		//Norse
		new Dictionary<string, int>() {
			{"Bldg_ArcheryRange",	2},
			{"Bldg_Stables",		2},
			{"Bldg_GreatHall",		3},
			{"Spc_Seer",			3}
		},
		//Indian
		new Dictionary<string, int>() {
			{"Bldg_ArcheryRange",	2},
			{"Bldg_Stables",		2},
			{"Bldg_Monastery",		2},
			{"Bldg_Shrine",			2},
			{"SacredCow",			2},
			{"Bldg_MahoutCamp",		3},	
			{"Civ_GathererElephant",1}
		}
	};

	/// <summary>
	/// Holds one list per civilization index. Each FactoryTechInfo row pairs a building name and an
	/// integer with two FactorySubType values. The fourth argument is either the third itself or a
	/// base subtype: INF02 and OFC01 rows point to INF01, and SPC02 and SPC03 rows point to SPC01.
	/// The exceptions point to themselves: the Persian INF02 row, the Roman ARC02 and CAV02 rows,
	/// and the Egyptian temple rows. One building can carry several subtypes and different
	/// integers, as the Babylonian Ziggurat rows show with 1, 2 and 3. Every list ends with a FORT
	/// row on Bldg_Fortress.
	/// </summary>
	private static List<FactoryTechInfo>[] m_MILITARY_FACTORIES = 
	{
		//Greek
		new List<FactoryTechInfo>()
		{
			// A subtype need not be unique within one list. The Indian list puts CAV01 and CAV02
			// on both Bldg_MahoutCamp and Bldg_Stables, and SPC01 and SPC02 on both Bldg_Monastery
			// and Bldg_Shrine. The Egyptian list puts both INF and ARC subtypes on Bldg_Barracks.
			// So going from a unit's subtype to a building can yield more than one row. Row order
			// also differs between civilizations: the Indian list places its MahoutCamp rows
			// before ArcheryRange. A row's position is therefore not a stable key, and rows must
			// be matched on their fields.
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF02, FactorySubType.INF01),
			
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC02, FactorySubType.ARC01),
			
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop",	3, FactorySubType.SIE01, FactorySubType.SIE01),
			
			new FactoryTechInfo("Bldg_Temple",			3, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Temple",			3, FactorySubType.SPC02, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Temple",			3, FactorySubType.SPC03, FactorySubType.SPC01),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.OFC01, FactorySubType.INF01), //OFFICER
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT) //FORT			
		},
		//Egyptian
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF02, FactorySubType.INF01),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.ARC02, FactorySubType.ARC01),
			
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop",	3, FactorySubType.SIE01, FactorySubType.SIE01),
			
			new FactoryTechInfo("Bldg_Temple1",			1, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Temple2",			2, FactorySubType.SPC02, FactorySubType.SPC02),
			new FactoryTechInfo("Bldg_Temple3",			3, FactorySubType.SPC03, FactorySubType.SPC03),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.OFC01, FactorySubType.INF01), //OFFICER
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT) //FORT				
		},
		//Celt
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF02, FactorySubType.INF01),
			
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC02, FactorySubType.ARC01),
			
			new FactoryTechInfo("Bldg_Stables",			3, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables",			3, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.SIE01, FactorySubType.SIE01),
			
			new FactoryTechInfo("Bldg_SacredGrove",		2, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_SacredGrove",		2, FactorySubType.SPC02, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_SacredGrove",		2, FactorySubType.SPC03, FactorySubType.SPC01),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.OFC01, FactorySubType.INF01), //OFFICER
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT) //FORT			
		},
		//Persian
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_ImmortalCamp",	3, FactorySubType.INF02, FactorySubType.INF02),
			
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC02, FactorySubType.ARC01),
			
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop",	3, FactorySubType.SIE01, FactorySubType.SIE01),
			
			new FactoryTechInfo("Bldg_WarAcademy",				3, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_WarAcademy",				3, FactorySubType.SPC02, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_WarAcademy",				3, FactorySubType.SPC03, FactorySubType.SPC01),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.OFC01, FactorySubType.INF01), //OFFICER
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT) //FORT	
		},
		//Roman
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF02, FactorySubType.INF01),
			
			new FactoryTechInfo("Bldg_AuxiliaCamp",		1, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_AuxiliaCamp",		2, FactorySubType.ARC02, FactorySubType.ARC02),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_AuxiliaCamp",		2, FactorySubType.CAV02, FactorySubType.CAV02),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop",	3, FactorySubType.SIE01, FactorySubType.SIE01),

			new FactoryTechInfo("Bldg_Templum",			1, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Templum",			1, FactorySubType.SPC02, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Templum",			1, FactorySubType.SPC03, FactorySubType.SPC01), 
			
			new FactoryTechInfo("Bldg_OfficerTent",		2, FactorySubType.OFC01, FactorySubType.INF01), //OFFICER
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT), //FORT
		},
		//Babylonian
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF02, FactorySubType.INF01),
			
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC02, FactorySubType.ARC01),
			
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop",	3, FactorySubType.SIE01, FactorySubType.SIE01),
			
			new FactoryTechInfo("Bldg_Ziggurat",		1, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Ziggurat",		2, FactorySubType.SPC02, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Ziggurat",		3, FactorySubType.SPC03, FactorySubType.SPC01),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.OFC01, FactorySubType.INF01), //OFFICER
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT) //FORT
		},
		//Norse
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF02, FactorySubType.INF01),
			
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC02, FactorySubType.ARC01),
			
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.SIE01, FactorySubType.SIE01),
			
			new FactoryTechInfo("Bldg_GreatHall",		3, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_GreatHall",		3, FactorySubType.SPC02, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_GreatHall",		3, FactorySubType.SPC03, FactorySubType.SPC01),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.OFC01, FactorySubType.INF01), //OFFICER
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT) //FORT		
		},
		//Indian
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF01, FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.INF02, FactorySubType.INF01),
			
			new FactoryTechInfo("Bldg_MahoutCamp",		3, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_MahoutCamp",		3, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC01, FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange",	2, FactorySubType.ARC02, FactorySubType.ARC01),
			
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV01, FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables",			2, FactorySubType.CAV02, FactorySubType.CAV01),
			
			new FactoryTechInfo("Bldg_Dock",			1, FactorySubType.NAV01, FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.SIE01, FactorySubType.SIE01),
			
			new FactoryTechInfo("Bldg_Monastery",		3, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Monastery",		3, FactorySubType.SPC02, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Monastery",		3, FactorySubType.SPC03, FactorySubType.SPC01),
			
			new FactoryTechInfo("Bldg_Barracks",		1, FactorySubType.OFC01, FactorySubType.INF01),	//OFFICER
			
			new FactoryTechInfo("Bldg_Shrine",			2, FactorySubType.SPC01, FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Shrine",			2, FactorySubType.SPC02, FactorySubType.SPC01),
			
			new FactoryTechInfo("Bldg_Fortress",		3, FactorySubType.FORT, FactorySubType.FORT) //FORT		
		}	
	};

	/// <summary>
	/// Holds one list per civilization index of UnitTechInfo rows. Each row has a unit name, an
	/// integer or -1, an integer from 1 to 4, a FactorySubType, a flag, and class, role and attack
	/// enums. Every row whose flag is true has a name ending in _C, -1 in the second column,
	/// subtype FORT and role AdvisorUnit. FORT rows can still carry false, such as the Egyptian
	/// Cav_WarElephant and the Celtic Sie_Ram. Names are not unique within a list: the Celtic list
	/// has Sie_Ram under SIE01 and again under FORT, so a name alone does not pick one row.
	/// </summary>
	private static List<UnitTechInfo>[] m_MILITARY_UNITS =
	{
		//Greek
		new List<UnitTechInfo>()
		{	
			// The name prefix does not tell the class. The Egyptian Arc_ChariotArcher is class
			// Archery under CAV01, the Persian Arc_MountedArcher is class Cavalry, and the Norse
			// Inf_Chief sits under SPC01. The subtype links a unit to factory rows: the Persian
			// Inf_Immortal row names INF02, and the only Persian factory row with INF02 is
			// Bldg_ImmortalCamp. Priest rows in the Greek, Egyptian, Celtic and Persian lists
			// carry -1 in the second column, while the Roman, Babylonian, Norse and Indian priest
			// rows carry numbers.
			new UnitTechInfo("Inf_Spearman",			1245,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Hypaspist",			1239,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Hoplite",				1238,	3,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Arc_Toxotai",				1246,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Peltast",				1241,	3,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Gastrophes",			1236,	4,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Cav_Sarissophoroi",		1244,	2,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Cav_Podromos",			1242,	3,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_Hippikon",			1237,	4,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Shp_Trireme",				1247,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_FireShip",			1235,	3,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.AntiShip,		UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_CatTrireme",			1234,	4,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Sie_BatteringRam",		1243,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Sie_Ballista",			1233,	4,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Spc_Priest",				-1,		3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		),

			new UnitTechInfo("Inf_Somatophylaz_C",		-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Infantry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Phalanx_C",			-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Infantry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Pezhetairoi_C",		-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Infantry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_Hetairoi_C",			-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Cavalry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Sie_Helepolis_C",			-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Siege,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Sie_Palintonon",			1240,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	)
		},
		//Egyptian
		new List<UnitTechInfo>()
		{	
			new UnitTechInfo("Inf_Spearman",			1287,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Axeman",				1278,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Arc_Slinger",				1286,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Cav_CamelRider",			1279,	2,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_ChariotArcher",		1282,	3,	FactorySubType.CAV01,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Shp_Trireme",				1289,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_FireShip",			1284,	3,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.AntiShip,		UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_CatTrireme",			1281,	4,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Sie_SiegeTower",			1285,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Sie_Catapult",			1280,	4,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Spc_PriestRa",			-1,		2,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.HealOnly,		UnitAttackInfo.None		),
			new UnitTechInfo("Spc_PriestSet",			-1,		3,	FactorySubType.SPC02,	false,	UnitClassType.Priest,		UnitRoleType.Unique,		UnitAttackInfo.None		),
			new UnitTechInfo("Spc_PriestPtah",			-1,		4,	FactorySubType.SPC03,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		),

			new UnitTechInfo("Inf_NomadInf_C",			-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Infantry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_NomadArc_C",			-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Archery,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Cav_NomadCav_C",			-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Cavalry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_EliteElephant_C",		-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Cavalry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),	
			new UnitTechInfo("Inf_Khopesh_C",			-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Infantry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),	
			
			new UnitTechInfo("Cav_WarElephant",			1290,	3,	FactorySubType.FORT,	false,	UnitClassType.Cavalry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_ElephantArcher",		1283,	4,	FactorySubType.FORT,	false,	UnitClassType.Archery,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Sie_Trebuchet",			1288,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	)
		},
		//Celt
		new List<UnitTechInfo>()
		{	
			new UnitTechInfo("Inf_Spearman",			1315,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_LongSwordsman",		1316,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_WoadRaider",			1318,	3,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Champion",			1310,	4,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Arc_Slinger",				1314,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Bowman",				1308,	3,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Cav_Horseman",			1311,	3,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_Carpentom",			1309,	4,	FactorySubType.CAV01,	false,	UnitClassType.Archery,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Shp_Warship",				1317,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),

			new UnitTechInfo("Sie_Ram",					1313,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Melee	),

			new UnitTechInfo("Spc_Druid",				-1,		2,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.HealOnly,		UnitAttackInfo.Melee	),
			new UnitTechInfo("Spc_DruidAugur",			-1,		3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		),

			new UnitTechInfo("Cav_HeadHunter_C",		-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Cavalry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Gaesatae_C",			-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Archery,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Longbowman_C",		-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Archery,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_WarChariot_C",		-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Archery,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Sie_Ram",					-1,		3,	FactorySubType.FORT,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Melee	),

			new UnitTechInfo("Sie_Palintonon",			1312,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	)
		},
		//Persian
		new List<UnitTechInfo>()
		{	
			new UnitTechInfo("Inf_Sparabara",			1304,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Spearman",			1305,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Immortal",			1299,	3,	FactorySubType.INF02,	false,	UnitClassType.Infantry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Both		),

			new UnitTechInfo("Arc_Bowman",				1296,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Takabara",			1306,	3,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Cav_Asabara",				1294,	2,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_MountedArcher",		1301,	3,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.Ranged,		UnitAttackInfo.Ranged	),
			new UnitTechInfo("Cav_Cataphract",			1297,	4,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Shp_Galley",				1298,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_RamShip",				1303,	3,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.AntiShip,		UnitAttackInfo.Melee	),
			new UnitTechInfo("Shp_MangonelGalley",		1300,	4,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Sie_BatteringRam",		1295,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Sie_WarWagon",			1307,	4,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Spc_Magus",				-1,		3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		),

			new UnitTechInfo("Inf_RoyalGuard_C",		-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Infantry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Kardaka_C",			-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Infantry,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_ScythianArcher_C",	-1,		3,	FactorySubType.FORT,	true,	UnitClassType.Archery,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_RoyalArcher_C",		-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Archery,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_ScythedChariot_C",	-1,		4,	FactorySubType.FORT,	true,	UnitClassType.Archery,		UnitRoleType.AdvisorUnit,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Sie_Palintonon",			1302,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	)
		},
		//Roman
		new List<UnitTechInfo>()
		{	
			new UnitTechInfo("Inf_Spearman",			1969,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Legionary",			1970,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Cav_Eques",				1972,	3,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiArchery,	UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Arc_Slinger",				1973,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Arc_Bowman",				1974,	3,	FactorySubType.ARC02,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),

			new UnitTechInfo("Cav_Horseman",			1975,	4,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),

			new UnitTechInfo("Cav_Decurion",			1997,	2,	FactorySubType.OFC01,	false,	UnitClassType.Cavalry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Centurion",			1998,	3,	FactorySubType.OFC01,	false,	UnitClassType.Infantry,		UnitRoleType.Heavy,			UnitAttackInfo.Both		),
			new UnitTechInfo("Inf_Aquilifer",			1999,	3,	FactorySubType.OFC01,	false,	UnitClassType.Infantry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_PrimusPilus",			2000,	4,	FactorySubType.OFC01,	false,	UnitClassType.Cavalry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),

			new UnitTechInfo("Shp_Liburnian",			1981,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_Enneris",				1982,	3,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.AntiShip,		UnitAttackInfo.Ranged	),

			new UnitTechInfo("Sie_BatteringRam",		1976,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Sie_Scorpio",				1977,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Sie_Onager",				1978,	4,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.RangedSiege,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Spc_Clinicus",			1994,	3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.HealOnly,		UnitAttackInfo.None		),
			new UnitTechInfo("Spc_Priest",				1980,	3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		),

			new UnitTechInfo("Sie_Palintonon",			1979,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	)
		},
		//Babylonian
		new List<UnitTechInfo>()
		{	
			new UnitTechInfo("Inf_Spearman",			1445,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_ShieldBearer",		1444,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Sapper",				1451,	3,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_RoyalGuard",			1440,	4,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Arc_Slinger",				1449,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Bowman",				1437,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Cav_Lancer",				1432,	2,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_ChariotArcher",		1452,	3,	FactorySubType.CAV01,	false,	UnitClassType.Archery,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_MountedArcher",		1441,	3,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.Ranged,		UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_WarChariot",			1453,	4,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),
			
			new UnitTechInfo("Shp_Bireme",				1439,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_RamShip",				1443,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.AntiShip,		UnitAttackInfo.Melee	),

			new UnitTechInfo("Sie_SiegeTower",			1436,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Both		),
			
			new UnitTechInfo("Spc_Priest",				1450,	3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		),

			new UnitTechInfo("Sie_Palintonon",			1442,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	)
		},
		//Norsemen
		new List<UnitTechInfo>()
		{	
			new UnitTechInfo("Inf_Spearman",			1632,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_ThrowingAxeman",		1629,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Inf_Axeman",				1628,	3,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Berserker",			1638,	3,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_Ulfhednar",			1627,	4,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiArchery,	UnitAttackInfo.Melee	),

			new UnitTechInfo("Arc_Skirmisher",			1631,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Bowman",				1623,	3,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Cav_Raider",				1639,	2,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiArchery,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_Horseman",			1636,	3,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_WarDog",				1642,	2,	FactorySubType.CAV02,	false,	UnitClassType.Cavalry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Sie_Ram",					1630,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.None		),
            
			new UnitTechInfo("Shp_Longship",			1622,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_FireShip",			1626,	3,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.AntiShip,		UnitAttackInfo.Ranged	),

			new UnitTechInfo("Spc_Seer",				1625,	3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		),
			new UnitTechInfo("Spc_Bard",				1640,	3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.HealOnly,		UnitAttackInfo.None		),
			new UnitTechInfo("Inf_Chief",				1641,	3,	FactorySubType.SPC01,	false,	UnitClassType.Infantry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),

			new UnitTechInfo("Sie_Palintonon",			1624,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	)
		},
		//Indian
		new List<UnitTechInfo>()
		{	
			new UnitTechInfo("Inf_Spearman",			2420,	1,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiCavalry,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Inf_GadaWarrior",			2421,	2,	FactorySubType.INF01,	false,	UnitClassType.Infantry,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Inf_Monkey1",				-1,		2,	FactorySubType.SPC02,	false,	UnitClassType.Infantry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Arc_Monkey2",				-1,		2,	FactorySubType.SPC02,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),

			new UnitTechInfo("Arc_Bowman",				2422,	2,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_Ranger",				2423,	3,	FactorySubType.ARC01,	false,	UnitClassType.Archery,		UnitRoleType.AntiArchery,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Arc_BladeChariot",		2425,	3,	FactorySubType.CAV01,	false,	UnitClassType.Archery,		UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Arc_ElephantArcher",		2427,	3,	FactorySubType.CAV02,	false,	UnitClassType.Archery,		UnitRoleType.AntiInfantry,	UnitAttackInfo.Ranged	),

			new UnitTechInfo("Cav_Turanga",				2424,	2,	FactorySubType.CAV01,	false,	UnitClassType.Cavalry,		UnitRoleType.AntiArchery,	UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_WarElephant",			2426,	3,	FactorySubType.CAV02,	false,	UnitClassType.Cavalry,		UnitRoleType.Basic,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Cav_Juggernaut",			2428,	4,	FactorySubType.CAV02,	false,	UnitClassType.Cavalry,		UnitRoleType.Heavy,			UnitAttackInfo.Melee	),
			
			new UnitTechInfo("Shp_Vimana",				2431,	2,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.Basic,			UnitAttackInfo.Ranged	),
			new UnitTechInfo("Shp_FireShip",			2432,	3,	FactorySubType.NAV01,	false,	UnitClassType.Ship,			UnitRoleType.AntiShip,		UnitAttackInfo.Ranged	),

			new UnitTechInfo("Sie_Ram",					2429,	3,	FactorySubType.SIE01,	false,	UnitClassType.Siege,		UnitRoleType.Ram,			UnitAttackInfo.Melee	),
			new UnitTechInfo("Sie_Palintonon",			2430,	4,	FactorySubType.PALI,	false,	UnitClassType.Siege,		UnitRoleType.Trebuchet,		UnitAttackInfo.Ranged	),
				
			new UnitTechInfo("Spc_Guru",				2452,	3,	FactorySubType.SPC01,	false,	UnitClassType.Priest,		UnitRoleType.Convert,		UnitAttackInfo.None		)
		}
	};

	/// <summary>
	/// An eight-by-four grid of names, one row per civilization index. Rows 0 to 3 each hold four
	/// of the _C names that carry the true flag in that civilization's m_MILITARY_UNITS list. Rows
	/// 4 to 7 repeat one ordinary infantry name in all four columns, and each of those names is
	/// present in the matching list. As a rectangular array, every row must keep exactly four
	/// entries or the initializer does not compile. Indexing [civ, column] with a column from 0 to
	/// 3 therefore always returns a name; for example, [1, 2] gives Arc_NomadArc_C.
	/// </summary>
	public static string[,] m_SKIRMISH_GUARD_UNITS = 
	{
		{"Inf_Phalanx_C",			"Inf_Somatophylaz_C",		"Inf_Pezhetairoi_C",		"Cav_Hetairoi_C"},
		{"Inf_Khopesh_C",			"Inf_NomadInf_C",			"Arc_NomadArc_C",			"Cav_NomadCav_C"},
		{"Arc_Longbowman_C",		"Arc_Gaesatae_C",			"Arc_WarChariot_C",			"Cav_HeadHunter_C"},
		{"Inf_RoyalGuard_C",		"Inf_Kardaka_C",			"Arc_ScythianArcher_C",		"Arc_ScythedChariot_C"},
		{"Inf_Legionary",			"Inf_Legionary",			"Inf_Legionary",			"Inf_Legionary"},
		{"Inf_ShieldBearer",		"Inf_ShieldBearer",			"Inf_ShieldBearer",			"Inf_ShieldBearer"},
		{"Inf_Axeman",				"Inf_Axeman",				"Inf_Axeman",				"Inf_Axeman"},
		{"Inf_GadaWarrior",			"Inf_GadaWarrior",			"Inf_GadaWarrior",			"Inf_GadaWarrior"}
	};	

	/// <summary>
	/// Holds one infantry name per civilization index. Each name is a row of that civilization's
	/// m_MILITARY_UNITS list under INF01, and every factory list places INF01 on Bldg_Barracks. For
	/// example, index 3 gives Inf_Sparabara from the Persian list. The Roman, Babylonian and Indian
	/// names here also fill rows 4, 5 and 7 of m_SKIRMISH_GUARD_UNITS. The Norse row there uses
	/// Inf_Axeman, whereas this array has Inf_ThrowingAxeman at index 6.
	/// </summary>
	public static string[] m_SKIRMISH_HIGH_RESOURCES_UNIT =
	{
		"Inf_Hypaspist",
		"Inf_Axeman",
		"Inf_LongSwordsman",
		"Inf_Sparabara",
		"Inf_Legionary",
		"Inf_ShieldBearer",
		"Inf_ThrowingAxeman",
		"Inf_GadaWarrior"
	};
	
	/// <summary>
	/// Holds one unit name per civilization index. Each is the single row whose role is
	/// UnitRoleType.Convert in that civilization's m_MILITARY_UNITS list. Spc_Priest appears at
	/// indexes 0, 4 and 5 because the Greek, Roman and Babylonian lists share that name. The
	/// Egyptian pick, Spc_PriestPtah, sits under SPC03, which the Egyptian factory list places on
	/// Bldg_Temple3. Every other pick sits under SPC01.
	/// </summary>
	public static string[] m_CONVERTING_PRIEST_UNITS =
	{
		"Spc_Priest",
		"Spc_PriestPtah",
		"Spc_DruidAugur",
		"Spc_Magus",
		"Spc_Priest",
		"Spc_Priest",
		"Spc_Seer",
		"Spc_Guru"
	};	

	/// <summary>
	/// Holds one unit name per civilization index, each present in that civilization's
	/// m_MILITARY_UNITS list. Cav_WarElephant fills both index 1 and index 7 but matches different
	/// rows. In the Egyptian list it sits under FORT with its flag false. In the Indian list it
	/// sits under CAV02, which that list's factories put on both Bldg_MahoutCamp and Bldg_Stables.
	/// The other six names come from INF01, INF02 or CAV01 rows; for example, index 3 gives
	/// Inf_Immortal under INF02.
	/// </summary>
	public static string[] m_CUSTOM_SURVIVAL_UNIT =
	{
		"Cav_Hippikon",
		"Cav_WarElephant",
		"Inf_WoadRaider",
		"Inf_Immortal",
		"Inf_Legionary",
		"Cav_Lancer",
		"Inf_Berserker",
		"Cav_WarElephant"
	};	

	/// <summary>
	/// Pairs by index with m_CUSTOM_SIEGE_UNIT: entry i here and entry i there belong to the same
	/// civilization, so the two arrays must change together. Bldg_SiegeWorkshop appears at indexes
	/// 0, 1, 3, 4 and 5, exactly the civilizations whose factory lists put SIE01 on that building.
	/// Indexes 2, 6 and 7 name Bldg_Barracks, which is a key of m_COMMON_UNITS and has an INF01
	/// factory row in every list.
	/// </summary>
	public static string[] m_CUSTOM_SIEGE_BUILDING =
	{
		"Bldg_SiegeWorkshop",
		"Bldg_SiegeWorkshop",
		"Bldg_Barracks",
		"Bldg_SiegeWorkshop",
		"Bldg_SiegeWorkshop",
		"Bldg_SiegeWorkshop",
		"Bldg_Barracks",
		"Bldg_Barracks"
	};

	/// <summary>
	/// Each name is a row of the same civilization's m_MILITARY_UNITS list. Sie_BatteringRam is
	/// used for Greek, Persian and Roman, Sie_SiegeTower for Egyptian and Babylonian, and Sie_Ram
	/// for Celtic, Norse and Indian. Every chosen row has UnitRoleType.Ram, but the attack field
	/// varies with the civilization. Index 1 gives the Egyptian Sie_SiegeTower row with Melee,
	/// while index 5 gives the Babylonian one with Both. The Celtic Sie_Ram name matches two Celtic
	/// rows, one under SIE01 and one under FORT.
	/// </summary>
	public static string[] m_CUSTOM_SIEGE_UNIT =
	{
		"Sie_BatteringRam",
		"Sie_SiegeTower",
		"Sie_Ram",
		"Sie_BatteringRam",
		"Sie_BatteringRam",
		"Sie_SiegeTower",
		"Sie_Ram",
		"Sie_Ram"
	};

	/// <summary>
	/// Holds one dictionary per civilization index, each with five entries. Three keys equal the
	/// m_CivPrefixArray prefix at that index joined to an infantry, an archery and a cavalry row
	/// name of that civilization. The other two are NPC_MercenaryHealer at 50 and
	/// NPC_MercenaryDefender at 25 in every dictionary. For example, at index 6 "No_" joined to the
	/// Norse Arc_Skirmisher row gives "No_Arc_Skirmisher". The field is a List, so its Count bounds
	/// valid indexes. Keys are compared ordinally and case-sensitively, so the prefix case must
	/// match exactly.
	/// </summary>
	public static List<Dictionary<string, int>> m_NODE_CAPTURE_UNITS = new List<Dictionary<string, int>>() {
	//GREEK
	new Dictionary<string, int>()
	{
		{"Gr_Inf_Hypaspist",					15},
		{"Gr_Arc_Peltast",						10},		
		{"Gr_Cav_Podromos",						20},
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	},
	//EGYPT
	new Dictionary<string, int>()
	{
		{"Eg_Inf_Axeman",						8},
		{"Eg_Arc_Slinger",						13},		
		{"Eg_Cav_CamelRider",					18},
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	},
	//CELT
	new Dictionary<string, int>()
	{
		{"Ce_Inf_LongSwordsman",				15},
		{"Ce_Arc_Slinger",						10},		
		{"Ce_Cav_Horseman",						20},
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	},
	//PERSIAN
	new Dictionary<string, int>()
	{
		{"Pe_Inf_Spearman",						10},
		{"Pe_Arc_Bowman",						15},		
		{"Pe_Cav_Asabara",						20},		
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	},
	//ROMAN
	new Dictionary<string, int>()
	{
		{"Ro_Inf_Legionary",					15},
		{"Ro_Arc_Bowman",						10},		
		{"Ro_Cav_Eques",						20},
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	},	
	//BABLYO
	new Dictionary<string, int>()
	{
		{"Ba_Inf_Spearman",						10},
		{"Ba_Arc_Slinger",						15},		
		{"Ba_Cav_Lancer",						20},
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	},	
	//NORSE
	new Dictionary<string, int>()
	{
		{"No_Inf_Axeman",						15},
		{"No_Arc_Skirmisher",					10},		
		{"No_Cav_Horseman",						20},
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	},	
	//INDIAN
	new Dictionary<string, int>()
	{
		{"In_Inf_Spearman",						10},
		{"In_Arc_Bowman",						15},		
		{"In_Cav_Turanga",						20},		
		{"NPC_MercenaryHealer",					50},
		{"NPC_MercenaryDefender",				25}
	}
	};

	/// <summary>
	/// Holds six wall piece names that carry no civilization prefix. With six entries rather than
	/// eight, the array does not follow the per-civilization index. The m_MISC_TECH wall rows use
	/// the building name "Wall", which equals none of these entries. Matching between the two
	/// tables therefore cannot rely on exact string equality.
	/// </summary>
	public static string[] m_WALL_UNITS =
	{
		"WallGate",
		"CWallGate",
		"WallStraight1",
		"WallStraight2",
		"WallStraight5",
		"WallConnector"
	};

	/// <summary>
	/// Holds one list per civilization index of MiscTechInfo rows. Each row has a building name, an
	/// integer, an integer from 1 to 4, a MiscTechType and, on some rows, a true flag; rows that
	/// omit the flag take whatever the four-argument constructor gives. Every building name except
	/// "Wall" is a key of m_COMMON_UNITS or of that civilization's m_CUSTOM_UNITS entry. The
	/// integers share a number space with other tables. The Wall rows' 57 and 58 equal
	/// TechArmorWall1 and 2 in dTechList, and the Roman Bldg_Templum row's 1980 equals the Roman
	/// Spc_Priest row's second value.
	/// </summary>
	private static List<MiscTechInfo>[] m_MISC_TECH =
	{
		//Greek
		new List<MiscTechInfo>() {
			// Rows are not sorted by the third value: the Greek Bldg_Market row holding 63 at 4
			// comes before the row holding 67 at 3. A scan for rows up to some value therefore
			// cannot stop at the first larger one. The MiscTechType is not fixed by the building.
			// Egyptian Bldg_Barracks carries 1291 to 1293 twice, once as TechINF and once as
			// TechARC. The Roman Bldg_Barracks row with 1968 is TechHAL, and the Norse
			// Bldg_Fortress row is TechTOW. The row count differs per civilization, so any index
			// must stay within that list's Count.
			new MiscTechInfo("Bldg_GuardTower",		53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Bldg_GuardTower",		54,		4,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",				57,		2,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",				58,		3,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",		3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		39,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		41,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		62,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		44,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",			49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",			50,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",			51,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",			66,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",			64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",			63,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",			67,		3,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Market",			65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",		5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",		56,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",		1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",		60,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",			1263,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",			1266,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",			1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1264,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1267,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1265,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1268,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Academy",		593,	2,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_Academy",		591,	2,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_Academy",		146,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Academy",		590,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Academy",		592,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Barracks",		1255,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",		1256,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",		1257,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_ArcheryRange",	1258,	2,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",	1259,	3,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",	1260,	4,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Stables",		1249,	2,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",		1250,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",		1251,	4,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Temple",			148,	4,	MiscTechType.TechSPC),
		},
		//Egyption
		new List<MiscTechInfo>() {
			new MiscTechInfo("Bldg_GuardTower",		53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Bldg_GuardTower",		54,		4,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",				57,		2,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",				58,		3,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",				59,		4,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",		3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		39,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		41,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		62,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		40,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		42,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",		267,	4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",			49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",			50,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",			51,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",			66,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",			64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",			63,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",			67,		3,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Market",			65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",		5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",		56,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",		1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",		60,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",			1252,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",			1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",			1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1253,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1254,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",			1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Barracks",		1291,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",		1292,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",		1293,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",		1291,	2,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Barracks",		1292,	3,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Barracks",		1293,	4,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Stables",		1331,	2,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",		1332,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",		1333,	4,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Temple1",		413,	2,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Temple1",		414,	2,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Temple2",		415,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Temple2",		416,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Temple3",		417,	4,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Temple3",		418,	4,	MiscTechType.TechSPC)
		},
		//Celt
		new List<MiscTechInfo>() {
			new MiscTechInfo("Bldg_GuardTower",			53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",					57,		2,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",			3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			41,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			62,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			44,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			267,	4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				50,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				694,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				66,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				753,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				987,	4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				67,		3,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Market",				65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",			5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			56,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			60,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			700,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",				1263,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1266,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1264,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1267,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1265,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1268,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_BardHall",			750,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_BardHall",			751,	3,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_BardHall",			752,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Barracks",			1346,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1347,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1348,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1343,	2,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1344,	3,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1345,	4,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Stables",			1320,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			1321,	4,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_SacredGrove",		744,	2,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_SacredGrove",		745,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_SacredGrove",		746,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_SacredGrove",		747,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_SacredGrove",		748,	4,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_SacredGrove",		749,	4,	MiscTechType.TechSPC)
		},
		//Persian
		new List<MiscTechInfo>() {
			new MiscTechInfo("Bldg_GuardTower",			53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",					57,		2,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",					58,		3,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",			864,	1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			39,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			41,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			62,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			40,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			267,	4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				66,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				865,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				986,	4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				67,		3,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Market",				65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",			5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			56,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			60,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",				1263,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1266,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1264,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1267,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1265,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1268,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_WarAcademy",			984,	2,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_WarAcademy",			983,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_WarAcademy",			869,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_WarAcademy",			868,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_WarAcademy",			870,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Barracks",			1337,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1335,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1338,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1334,	2,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1342,	3,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1336,	4,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Stables",			1339,	2,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			1340,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			1341,	4,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_WarAcademy",			871,	4,	MiscTechType.TechSPC)
		},
		//Roman
		new List<MiscTechInfo>() {
			new MiscTechInfo("Bldg_GuardTower",			53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Bldg_GuardTower",			54,		4,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",					57,		2,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",					58,		3,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",			3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			39,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			41,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			62,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			42,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				1984,	2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				1983,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				63,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",			5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			56,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			60,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",				1263,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1266,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1264,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1267,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1265,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1268,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Forum",				1985,	2,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_Forum",				1986,	3,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_Forum",				1989,	3,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_Forum",				1987,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Forum",				1994,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Forum",				1990,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Barracks",			1965,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1966,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1967,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1968,	3,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_Barracks",			1971,	4,	MiscTechType.TechINF),
			new MiscTechInfo("Bldg_AuxiliaCamp",		1962,	2,	MiscTechType.TechSPC,	true),
			new MiscTechInfo("Bldg_AuxiliaCamp",		1963,	3,	MiscTechType.TechSPC,	true),
			new MiscTechInfo("Bldg_AuxiliaCamp",		1964,	4,	MiscTechType.TechSPC,	true),
			new MiscTechInfo("Bldg_OfficerTent",		1991,	4,	MiscTechType.TechSPC,	true),
			new MiscTechInfo("Bldg_Templum",			1980,	4,	MiscTechType.TechSPC)
		},
		//Babylonian
		new List<MiscTechInfo>() {
			new MiscTechInfo("Bldg_GuardTower",			53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Bldg_GuardTower",			54,		4,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",					1502,	2,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",					1503,	3,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",					1504,	4,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",			3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			39,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			44,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				50,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				66,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				1438,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				63,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				67,		3,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Market",				65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",			5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1480,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1481,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",				1263,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1266,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1264,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1267,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1265,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1268,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Barracks",			1433,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1434,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1435,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1429,	2,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1430,	3,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1431,	4,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Stables",			1446,	2,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			1447,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			1448,	4,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Garden",				1516,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Garden",				1541,	3,	MiscTechType.TechHAL,	true),
			new MiscTechInfo("Bldg_Ziggurat",			1456,	2,	MiscTechType.TechSPC,	true),
			new MiscTechInfo("Bldg_Ziggurat",			1455,	2,	MiscTechType.TechSPC,	true),
			new MiscTechInfo("Bldg_Ziggurat",			1457,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Ziggurat",			1454,	4,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Ziggurat",			1450,	4,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Ziggurat",			1458,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Ziggurat",			1459,	4,	MiscTechType.TechSPC)
		},
		//Norse
		new List<MiscTechInfo>() {
			new MiscTechInfo("Bldg_GuardTower",			53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Bldg_GuardTower",			54,		4,	MiscTechType.TechTOW),
			new MiscTechInfo("Bldg_Fortress",			1669,	4,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",					57,		2,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",					58,		3,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",			3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			39,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			41,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			62,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			44,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			267,	4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				50,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				51,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				66,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				63,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				67,		3,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Market",				65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",			5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			56,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			60,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",				1263,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1266,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1264,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1267,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1265,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1268,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Barracks",			1620,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1637,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			1621,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1617,	2,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1618,	3,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		1619,	4,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Stables",			1633,	2,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			1634,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			1635,	4,	MiscTechType.TechCAV,	true)
		},
		//Indian
		new List<MiscTechInfo>() {
			new MiscTechInfo("Bldg_GuardTower",			53,		3,	MiscTechType.TechTOW),
			new MiscTechInfo("Bldg_GuardTower",			54,		4,	MiscTechType.TechTOW),
			new MiscTechInfo("Wall",					57,		2,	MiscTechType.TechWAL),
			new MiscTechInfo("Wall",					58,		3,	MiscTechType.TechWAL),
			new MiscTechInfo("Bldg_StoreHouse",			3,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			4,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			36,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			37,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			38,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			61,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			43,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			41,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			62,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			44,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_StoreHouse",			267,	4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Dock",				49,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				66,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				64,		2,	MiscTechType.TechECO,	true),
			new MiscTechInfo("Bldg_Market",				63,		4,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Market",				67,		3,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Market",				65,		4,	MiscTechType.TechECO, 	true),
			new MiscTechInfo("Bldg_Towncenter",			5,		1,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			56,		2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			1248,	2,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			60,		3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Towncenter",			2433,	3,	MiscTechType.TechECO),
			new MiscTechInfo("Bldg_Armory",				1263,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1266,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1269,	2,	MiscTechType.TechARM,	true),
			new MiscTechInfo("Bldg_Armory",				1272,	2,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1264,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1267,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1270,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1273,	3,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1265,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1268,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1271,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Armory",				1274,	4,	MiscTechType.TechARM),
			new MiscTechInfo("Bldg_Barracks",			2409,	2,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			2410,	3,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_Barracks",			2411,	4,	MiscTechType.TechINF,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		2412,	2,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		2413,	3,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_ArcheryRange",		2414,	4,	MiscTechType.TechARC,	true),
			new MiscTechInfo("Bldg_Stables",			2415,	2,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			2416,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Stables",			2417,	4,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_MahoutCamp",			2418,	3,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_MahoutCamp",			2419,	4,	MiscTechType.TechCAV,	true),
			new MiscTechInfo("Bldg_Shrine",				2453,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Shrine",				2454,	3,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Shrine",				2456,	4,	MiscTechType.TechHAL),
			new MiscTechInfo("Bldg_Monastery",			2434,	2,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2436,	2,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2438,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2440,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2442,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2444,	4,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2446,	4,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2448,	4,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2450,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2451,	3,	MiscTechType.TechSPC),
			new MiscTechInfo("Bldg_Monastery",			2452,	4,	MiscTechType.TechSPC)
		}
	};

	/// <summary>
	/// Maps advisor key strings to lists of five integers. The first integer is 1 to 4 in every
	/// entry, and 3 or 4 for every AdvisorUniqueUnit key. Where such a key's suffix matches a _C
	/// unit's stem, that first integer equals the unit's third constructor argument in
	/// m_MILITARY_UNITS. For example, AdvisorUniqueUnitPhalanx has 3 like Inf_Phalanx_C, and
	/// AdvisorUniqueUnitHetairoi has 4 like Cav_Hetairoi_C. The other four integers follow no
	/// shared order: some lists ascend and others descend or jump. The lists are List&lt;int&gt;
	/// objects held in a static field, so a change made through one lookup is seen by every later
	/// one.
	/// </summary>
	private static Dictionary<string, List<int>> dAdvisorList = new Dictionary<string, List<int>>() {
		{"Advisor_Aapep",						new List<int>{1, 124, 212, 213, 214}},
		{"Advisor_Agape",						new List<int>{2, 126, 209, 210, 211}},
		{"Advisor_Agathon",						new List<int>{1, 120, 218, 219, 220}},
		{"Advisor_Ammon",						new List<int>{3, 240, 551, 552, 553}},
		{"Advisor_Amunet",						new List<int>{3, 453, 454, 455, 456}},
		{"Advisor_Bes",							new List<int>{2, 244, 541, 540, 539}},
		
		{"Advisor_Bolgios",						new List<int>{3, 604, 672, 673, 674}},
		{"Advisor_Boudicca",					new List<int>{4, 621, 690, 691, 692}},
		{"Advisor_Britomartus",					new List<int>{4, 617, 620, 619, 618}},
		{"Advisor_Cartimandua",					new List<int>{3, 605, 675, 676, 677}},
		{"Advisor_Cassivellaunos",				new List<int>{3, 606, 678, 679, 680}},
		{"Advisor_Combutis",					new List<int>{2, 601, 665, 664, 663}},
		
		{"Advisor_Conall",						new List<int>{2, 803, 806, 805, 804}},
		{"Advisor_Cyric",						new List<int>{4, 807, 810, 809, 808}},
		{"Advisor_Dumnorix",					new List<int>{2, 603, 671, 670, 669}},
		{"Advisor_Epchaid",						new List<int>{2, 602, 668, 667, 666}},
		{"Advisor_Erastos",						new List<int>{1, 232, 233, 123, 234}},
		{"Advisor_Gaiana",						new List<int>{2, 451, 538, 537, 536}},
		
		{"Advisor_Hathor",						new List<int>{3, 452, 548, 549, 550}},
		{"Advisor_Hatshepsut",					new List<int>{4, 488, 586, 585, 581}},
		{"Advisor_Herakleides",					new List<int>{2, 128, 222, 223, 224}},
		{"Advisor_Hermolaos",					new List<int>{2, 202, 203, 119, 204}},
		{"Advisor_Heron",						new List<int>{2, 199, 200, 129, 201}},
		{"Advisor_Horus",						new List<int>{2, 228, 544, 543, 542}},
		
		{"Advisor_Hyginus",						new List<int>{2, 250, 251, 249, 221}},
		{"Advisor_Irene",						new List<int>{1, 335, 535, 534, 533}},
		{"Advisor_Kleitos",						new List<int>{2, 132, 328, 327, 326}},
		{"Advisor_Kleon",						new List<int>{1, 122, 215, 216, 217}},
		{"Advisor_Kosmas",						new List<int>{3, 235, 334, 333, 332}},
		{"Advisor_Leonnorios",					new List<int>{1, 596, 599, 598, 597}},
		
		{"Advisor_Ligeia",						new List<int>{3, 229, 230, 131, 231}},
		{"Advisor_Lionidas",					new List<int>{4, 138, 563, 564, 565}},
		{"Advisor_Nannus",						new List<int>{4, 613, 616, 615, 614}},
		{"Advisor_Niall",						new List<int>{1, 600, 662, 661, 660}},
		{"Advisor_Onesiphoros",					new List<int>{3, 182, 183, 133, 184}},
		{"Advisor_Pamphilos",					new List<int>{3, 205, 554, 555, 556}},
		
		{"Advisor_Panhsj",						new List<int>{2, 236, 237, 238, 130}},
		{"Advisor_Philon",						new List<int>{1, 194, 193, 125, 192}},
		{"Advisor_Ptolemais",					new List<int>{4, 239, 569, 570, 571}},
		{"Advisor_Pytheas",						new List<int>{3, 607, 681, 682, 683}},
		{"Advisor_Sappho",						new List<int>{3, 134, 331, 330, 329}},
		{"Advisor_Sekhet",						new List<int>{4, 490, 589, 588, 587}},
		
		{"Advisor_Seleucus",					new List<int>{4, 189, 190, 191, 140}},
		{"Advisor_Seth",						new List<int>{4, 489, 582, 583, 584}},
		{"Advisor_Solon",						new List<int>{4, 139, 566, 567, 568}},
		{"Advisor_Sophia",						new List<int>{3, 136, 206, 207, 208}},
		{"Advisor_Sostrate",					new List<int>{3, 137, 560, 561, 562}},
		{"Advisor_Stephanos",					new List<int>{3, 135, 557, 558, 559}},
		
		{"Advisor_Tawaret",						new List<int>{4, 491, 492, 493, 494}},
		{"Advisor_Theokoles",					new List<int>{4, 626, 687, 688, 689}},
		{"Advisor_Thoth",						new List<int>{2, 185, 547, 546, 545}},
		{"Advisor_Thutmose",					new List<int>{1, 246, 247, 121, 248}},
		{"Advisor_Timo",						new List<int>{4, 225, 226, 142, 227}},
		{"Advisor_Timon",						new List<int>{2, 188, 187, 127, 186}},
		
		{"Advisor_Tryphon",						new List<int>{4, 198, 572, 573, 574}},
		{"Advisor_Tycho",						new List<int>{4, 245, 575, 576, 577}},
		{"Advisor_Vercassivellaunos",			new List<int>{3, 608, 611, 610, 609}},
		{"Advisor_Vercingetorix",				new List<int>{4, 622, 625, 624, 623}},
		{"Advisor_Viriathos",					new List<int>{3, 612, 684, 685, 686}},
		{"Advisor_Weylin",						new List<int>{1, 799, 802, 801, 800}},
		
		{"Advisor_Xanthe",						new List<int>{4, 141, 578, 579, 580}},
		{"Advisor_Zeon",						new List<int>{4, 144, 195, 196, 197}},
		{"Advisor_Zephyros",					new List<int>{3, 241, 242, 143, 243}},
		
		{"AdvisorUniqueUnitPhalanx",			new List<int>{3, 178, 466, 465, 464}},
		{"AdvisorUniqueUnitPezhetairoi",		new List<int>{3, 179, 463, 462, 461}},
		{"AdvisorUniqueUnitSomatophylaz",		new List<int>{3, 180, 469, 468, 467}},
		
		{"AdvisorUniqueUnitNomadArcher",		new List<int>{3, 405, 481, 480, 479}},
		{"AdvisorUniqueUnitNomadCavalry",		new List<int>{3, 403, 484, 483, 482}},
		{"AdvisorUniqueUnitNomadSwordmen",		new List<int>{3, 404, 478, 477, 476}},
		{"AdvisorUniqueUnitKardaka",			new List<int>{3, 963, 966, 965, 964}},
		{"AdvisorUniqueUnitMountedArcher",		new List<int>{3, 967, 970, 969, 968}},
		{"AdvisorUniqueUnitRoyalGuard",			new List<int>{3, 975, 976, 977, 978}},
		
		{"AdvisorUniqueUnitGaesatae",			new List<int>{3, 705, 708, 707, 706}},
		{"AdvisorUniqueUnitHeadHunter",			new List<int>{3, 709, 712, 711, 710}},
		
		{"AdvisorUniqueUnitHetairoi",			new List<int>{4, 177, 460, 459, 458}},
		{"AdvisorUniqueUnitHelepolis",			new List<int>{4, 181, 472, 471, 470}},
		{"AdvisorUniqueUnitEliteEle",			new List<int>{4, 402, 487, 486, 485}},
		{"AdvisorUniqueUnitKhopesh",			new List<int>{4, 406, 475, 474, 473}},
		{"AdvisorUniqueUnitRoyalArcher",		new List<int>{4, 979, 980, 981, 982}},
		{"AdvisorUniqueUnitScythedChariot",		new List<int>{4, 971, 974, 973, 972}},
		{"AdvisorUniqueUnitLongbowman",			new List<int>{4, 713, 716, 715, 714}},
		{"AdvisorUniqueUnitWarChariot",			new List<int>{4, 717, 718, 719, 720}}
	};

	/// <summary>
	/// Holds six lists, one per C01 to C06 group. With six entries rather than eight, it does not
	/// follow the civilization index. Outer index i holds the names starting with group number i +
	/// 1; for example, index 5 holds the C06 rows. Each list has ten MilestoneTechInfo rows ordered
	/// L05, L10, L20, L30, L40, with an A row and a B row at each step. The comma after each list's
	/// last row is allowed by C# collection initializers and adds no element.
	/// </summary>
	private static List<MilestoneTechInfo>[] m_MILESTONE_TECH =
	{
		new List<MilestoneTechInfo>()//---------C01
		{
			// The integer beside each name cannot be computed from the group and step. C01_L30_A
			// holds 1509 while its neighbours sit in the 1180s, and C06_L20_B holds 1183, which
			// falls between the C01 values 1182 and 1184. Each integer appears once across all six
			// lists, so a lookup from integer to name finds at most one row.
			new MilestoneTechInfo("C01_L05_A",		1182),	//Agates
			new MilestoneTechInfo("C01_L05_B",		1184),	//Elephants
			new MilestoneTechInfo("C01_L10_A",		1185),	//Birthchamber
			new MilestoneTechInfo("C01_L10_B",		1189),	//Kibbukis
			new MilestoneTechInfo("C01_L20_A",		1187),	//Cartographers
			new MilestoneTechInfo("C01_L20_B",		1186),	//Masons
			new MilestoneTechInfo("C01_L30_A",		1509),	//Megaliths
			new MilestoneTechInfo("C01_L30_B",		1188),	//Wedjatchamber
			new MilestoneTechInfo("C01_L40_A",		1190),	//Menegat
			new MilestoneTechInfo("C01_L40_B",		1214),	//Footsoldiers
		},
		new List<MilestoneTechInfo>()//---------C02
		{
			new MilestoneTechInfo("C02_L05_A",		1191),	//Wells
			new MilestoneTechInfo("C02_L05_B",		1192),	//Bountifulharvests
			new MilestoneTechInfo("C02_L10_A",		1197),	//Hillforts
			new MilestoneTechInfo("C02_L10_B",		1199),	//Artisans
			new MilestoneTechInfo("C02_L20_A",		1194),	//Harps
			new MilestoneTechInfo("C02_L20_B",		1193),	//Coinage
			new MilestoneTechInfo("C02_L30_A",		1200),	//Armourers
			new MilestoneTechInfo("C02_L30_B",		1198),	//Artillerists
			new MilestoneTechInfo("C02_L40_A",		1196),	//Charioteers
			new MilestoneTechInfo("C02_L40_B",		1195),	//Spearmen
		},
		new List<MilestoneTechInfo>()//---------C03
		{	
			new MilestoneTechInfo("C03_L05_A",		1211),	//Colonade
			new MilestoneTechInfo("C03_L05_B",		1212),	//Bigpants
			new MilestoneTechInfo("C03_L10_A",		1210),	//Grandteatre
			new MilestoneTechInfo("C03_L10_B",		1209),	//Colonists
			new MilestoneTechInfo("C03_L20_A",		1213),	//Trucage
			new MilestoneTechInfo("C03_L20_B",		1217),	//Expansion
			new MilestoneTechInfo("C03_L30_A",		1216),	//Prefectus
			new MilestoneTechInfo("C03_L30_B",		1215),	//Aquilifers
			new MilestoneTechInfo("C03_L40_A",		1230),	//Hippodrome
			new MilestoneTechInfo("C03_L40_B",		1219),	//Builders
		},
		new List<MilestoneTechInfo>()//---------C04
		{	
			new MilestoneTechInfo("C04_L05_A",		1204),	//Marketplace
			new MilestoneTechInfo("C04_L05_B",		1201),	//Fortune
			new MilestoneTechInfo("C04_L10_A",		1218),	//Consuls
			new MilestoneTechInfo("C04_L10_B",		1206),	//Lyres
			new MilestoneTechInfo("C04_L20_A",		1205),	//Clergy
			new MilestoneTechInfo("C04_L20_B",		1207),	//Falces
			new MilestoneTechInfo("C04_L30_A",		1231),	//Ballistae
			new MilestoneTechInfo("C04_L30_B",		1208),	//Drummers
			new MilestoneTechInfo("C04_L40_A",		1202),	//Cavalry
			new MilestoneTechInfo("C04_L40_B",		1203),	//Pillars
		},
		new List<MilestoneTechInfo>()//---------C05
		{	
			new MilestoneTechInfo("C05_L05_A",		1220),	//Defenses
			new MilestoneTechInfo("C05_L05_B",		1223),	//Blinders
			new MilestoneTechInfo("C05_L10_A",		1222),	//Architecture
			new MilestoneTechInfo("C05_L10_B",		1221),	//Clockmaker
			new MilestoneTechInfo("C05_L20_A",		1224),	//Screws
			new MilestoneTechInfo("C05_L20_B",		1225),	//Weavers
			new MilestoneTechInfo("C05_L30_A",		1226),	//Encirclement
			new MilestoneTechInfo("C05_L30_B",		1227),	//Chainmail
			new MilestoneTechInfo("C05_L40_A",		1228),	//Apothecary
			new MilestoneTechInfo("C05_L40_B",		1229),	//OxCarts
		},
		new List<MilestoneTechInfo>()//---------C06
		{	
			new MilestoneTechInfo("C06_L05_A",		1514),	//Auriferous
			new MilestoneTechInfo("C06_L05_B",		1511),	//Petrified
			new MilestoneTechInfo("C06_L10_A",		1510),	//BullRoar
			new MilestoneTechInfo("C06_L10_B",		1513),	//Pyroclastic
			new MilestoneTechInfo("C06_L20_A",		1507),	//Cuirassiers
			new MilestoneTechInfo("C06_L20_B",		1183),	//MoveoutL20
			new MilestoneTechInfo("C06_L30_A",		1508),	//MoveoutL30
			new MilestoneTechInfo("C06_L30_B",		1506),	//LionLegends
			new MilestoneTechInfo("C06_L40_A",		1512),	//Apedexect
			new MilestoneTechInfo("C06_L40_B",		1515),	//Camelry
		}
	};
}
