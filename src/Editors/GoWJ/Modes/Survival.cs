/*
 * Builds the survival-mode stat view from a UeSystem, where each stat is a Stat wrapped around the
 * entry that GetEntry<int> returns for a fixed index. The constructor first fills the inherited
 * mainStats through ReadMainStats, then the single-value match stats exposed as int properties,
 * and then the per-class, per-weapon and per-enemy collections. Every collection is a SortedList
 * keyed by display name, so it enumerates alphabetically rather than in the order of the Add
 * calls.
 */
namespace AfterLife.Editors.GoWJ.Modes
{
	using System.Collections.Generic;
	using global::AfterLife.Editors.GoWJ.Classes;
	using global::AfterLife.Editors.GoWJ.Modes.Weapons;
	using global::AfterLife.Tools.UE;

	public class Survival : Mode
	{
		/// <summary>
		/// Maps an entry index to an enemy name. The constructor walks it in ascending index order
		/// to build the name-keyed enemies list, so each name here must be unique or that Add
		/// throws.
		/// </summary>
		public static readonly SortedList<int, string> Enemy = new SortedList<int, string>()
		{
			{837, "Ticker"},
			{839, "Wretch"},
			{841, "Grenadier"},
			{843, "Kantus"},
			{845, "Rager"},
			{847, "Serapede"},
			{849, "Mauler"},
			{851, "Corpser"},
			{852, "Boomer"},
			{853, "Bloodmount"},
		};



		/// <summary>
		/// Passed to the base constructor; it equals the 13 entries that ReadMainStats adds.
		/// </summary>
		private const int MainStatsCount = 13;

		private Stat matchesPlayed;
		private Stat matchesWon;
		private Stat matchesLost;
		private Stat wavesCompleted;
		private Stat battlePointsEarned;
		private Stat objectivesDefended;
		private Stat objectivesLost;

		private SortedList<string, Class> classes;
		private SortedList<string, Stat> enemies;
		private SortedList<string, WeaponSO> weapons;

		/// <summary>
		/// Each int property reads and writes the Value of the Stat built for its entry in the
		/// constructor.
		/// </summary>
		public int BattlePointsEarned
		{
			get { return battlePointsEarned.Value; }
			set { battlePointsEarned.Value = value; }
		}

		public int MatchesLost
		{
			get { return matchesLost.Value; }
			set { matchesLost.Value = value; }
		}

		public int MatchesPlayed
		{
			get { return matchesPlayed.Value; }
			set { matchesPlayed.Value = value; }
		}

		public int MatchesWon
		{
			get { return matchesWon.Value; }
			set { matchesWon.Value = value; }
		}

		public int ObjectivesDefended
		{
			get { return objectivesDefended.Value; }
			set { objectivesDefended.Value = value; }
		}

		public int ObjectivesLost
		{
			get { return objectivesLost.Value; }
			set { objectivesLost.Value = value; }
		}

		public int WavesCompleted
		{
			get { return wavesCompleted.Value; }
			set { wavesCompleted.Value = value; }
		}
		
		public SortedList<string, Class> Classes 
		{ 
			get { return classes; } 
		}
		
		public SortedList<string, Stat> Enemies
		{
			get { return enemies; }
		}

		public SortedList<string, WeaponSO> Weapons 
		{ 
			get { return weapons; } 
		}

		public Survival(UeSystem system) : base(MainStatsCount)
		{
			// Runs first and only once, because ReadMainStats uses SortedList.Add, which throws on
			// a key already present.
			ReadMainStats(system);
			matchesPlayed = new Stat(system.GetEntry<int>(504));
			matchesWon = new Stat(system.GetEntry<int>(509));
			matchesLost = new Stat(system.GetEntry<int>(514));
			wavesCompleted = new Stat(system.GetEntry<int>(524));
			battlePointsEarned = new Stat(system.GetEntry<int>(855));
			objectivesDefended = new Stat(system.GetEntry<int>(857));
			objectivesLost = new Stat(system.GetEntry<int>(859));
			
			// Classes and weapons are all built with false; for WeaponSO that selects the
			// non-overrun entry layout with no enum remapping.
			classes = new SortedList<string, Class>(4);
			classes.Add("Engineer", new Engineer(system, false));
			classes.Add("Medic", new Medic(system, false));
			classes.Add("Scout", new Scout(system, false));
			classes.Add("Soldier", new Soldier(system, false));
			
			// Eight weapons keyed by display name; a repeated name would make Add throw.
			weapons = new SortedList<string, WeaponSO>(8);
			weapons.Add("Lancer Rifle", new WeaponSO(system, WeaponsSO.LancerRifle, false));
			weapons.Add("Snub Pistol", new WeaponSO(system, WeaponsSO.SnubPistol, false));
			weapons.Add("Gnasher Shotgun", new WeaponSO(system, WeaponsSO.GnasherShotgun, false));
			weapons.Add("Sawed-Off Shotgun", new WeaponSO(system, WeaponsSO.SawedOffShotgun, false));
			weapons.Add("Markza", new WeaponSO(system, WeaponsSO.Markza, false));
			weapons.Add("Booshka", new WeaponSO(system, WeaponsSO.Booshka, false));
			weapons.Add("Repair Tool", new WeaponSO(system, WeaponsSO.RepairTool, false));
			weapons.Add("Turret", new WeaponSO(system, WeaponsSO.Turret, false));
			
			enemies = new SortedList<string, Stat>();
			
			// Example: key 837 yields enemies["Ticker"], wrapping entry 837.
			foreach (int key in Enemy.Keys)
				enemies.Add(Enemy[key], new Stat(system.GetEntry<int>(key)));
		}

		/// <summary>
		/// Adds the 13 main stats under fixed entry indices into mainStats, which must already
		/// exist because this method only adds to it.
		/// </summary>
		protected override void ReadMainStats(UeSystem system)
		{	
			mainStats.Add("Kills", new Stat(system.GetEntry<int>(446)));
			mainStats.Add("Deaths", new Stat(system.GetEntry<int>(453)));
			mainStats.Add("Assists", new Stat(system.GetEntry<int>(456)));
			mainStats.Add("Headshots", new Stat(system.GetEntry<int>(460)));
			mainStats.Add("Time in Cover", new Stat(system.GetEntry<int>(464)));
			mainStats.Add("Players Spotted", new Stat(system.GetEntry<int>(468)));
			mainStats.Add("Shotgun Kills", new Stat(system.GetEntry<int>(471)));
			mainStats.Add("Pistol Kills", new Stat(system.GetEntry<int>(477)));
			mainStats.Add("Rifle Kills", new Stat(system.GetEntry<int>(480)));
			mainStats.Add("Explosive Kills", new Stat(system.GetEntry<int>(488)));
			mainStats.Add("Active Reload Attempts", new Stat(system.GetEntry<int>(588)));
			mainStats.Add("Successful Active Reloads", new Stat(system.GetEntry<int>(590)));
			mainStats.Add("Melee Kills", new Stat(system.GetEntry<int>(781)));
		}
	}
}
