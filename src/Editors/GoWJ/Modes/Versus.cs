/*
 * Builds the versus-mode stat view from a UeSystem by wrapping fixed entry indices in Stat
 * objects. The constructor fills the inherited mainStats through ReadMainStats, then the overall
 * match stats, then one VersusMode per game mode and one WeaponVersus per weapon. Per-mode stats
 * are attached by position in modeNames, while all collections are SortedLists keyed by name and
 * so enumerate alphabetically. VersusMode is only a container, and the stats it holds are added
 * here.
 */
namespace AfterLife.Editors.GoWJ.Modes
{
	using System.Collections.Generic;
	using global::AfterLife.Editors.GoWJ.Modes.Weapons;
	using global::AfterLife.Tools.UE;

	public class Versus : Mode
	{
		private const int MainStatsCount = 21;

		private Stat totalScore;
		private Stat matchesPlayed;
		private Stat matchesWon;
		private Stat matchesLost;
		private Stat matchMVPs;

		private SortedList<string, VersusMode> modes;
		private SortedList<string, WeaponVersus> weapons;

		/// <summary>
		/// Mode names in the order the constructor's index-based lookups assume: positions 0 to 2
		/// use the entry block from 500 to 517, and positions 3 to 5 use the block starting at
		/// 1041. The array length must equal the capacity given to modes.
		/// </summary>
		private static string[] modeNames = new string[]
		{
			"Free For All",
			"Team Deathmatch",
			"Domination",
			"Execution",
			"Master At Arms",
			"Breakthrough"
		};

		/// <summary>
		/// Each int property reads and writes the Value of the Stat built for its entry in the
		/// constructor.
		/// </summary>
		public int TotalScore
		{
			get { return totalScore.Value; }
			set { totalScore.Value = value; }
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

		public int MatchesLost
		{
			get { return matchesLost.Value; }
			set { matchesLost.Value = value; }
		}

		public int MatchMVPs
		{
			get { return matchMVPs.Value; }
			set { matchMVPs.Value = value; }
		}

		public SortedList<string, VersusMode> Modes
		{
			get { return modes; }
		}

		public SortedList<string, WeaponVersus> Weapons
		{
			get { return weapons; }
		}

		public Versus(UeSystem system) : base(MainStatsCount)
		{
			// Called before any other field is set, since it relies only on mainStats; calling it
			// a second time would throw because SortedList.Add rejects an existing key.
			ReadMainStats(system);
			totalScore = new Stat(system.GetEntry<int>(436));
			matchesPlayed = new Stat(system.GetEntry<int>(492));
			matchesWon = new Stat(system.GetEntry<int>(493));
			matchesLost = new Stat(system.GetEntry<int>(494));
			matchMVPs = new Stat(system.GetEntry<int>(495));

			// A capacity of 6 is exactly modeNames.Length, and the loop below stops at Capacity,
			// so the two must change together or modeNames is read past its end or modes is left
			// short.
			modes = new SortedList<string, VersusMode>(6);

			// Modes are added in modeNames order, but the SortedList stores them alphabetically,
			// so the code below addresses each mode by name through modeNames and not by list
			// position.
			for (int i = 0; i < Modes.Capacity; ++i)
				Modes.Add(modeNames[i], new VersusMode());

			// Each block adds one stat kind to all six modes. The first three modes step by 5 per
			// kind (Free For All reads Played 500, Won 505, Lost 510, MVPs 515), while the last
			// three use four consecutive entries each (Execution 1041 to 1044, Master At Arms 1045
			// to 1048, Breakthrough 1049 to 1052).
			Modes[modeNames[0]].Stats.Add("Matches Played", new Stat(system.GetEntry<int>(500)));
			Modes[modeNames[1]].Stats.Add("Matches Played", new Stat(system.GetEntry<int>(501)));
			Modes[modeNames[2]].Stats.Add("Matches Played", new Stat(system.GetEntry<int>(502)));
			Modes[modeNames[3]].Stats.Add("Matches Played", new Stat(system.GetEntry<int>(1041)));
			Modes[modeNames[4]].Stats.Add("Matches Played", new Stat(system.GetEntry<int>(1045)));
			Modes[modeNames[5]].Stats.Add("Matches Played", new Stat(system.GetEntry<int>(1049)));
			Modes[modeNames[0]].Stats.Add("Matches Won", new Stat(system.GetEntry<int>(505)));
			Modes[modeNames[1]].Stats.Add("Matches Won", new Stat(system.GetEntry<int>(506)));
			Modes[modeNames[2]].Stats.Add("Matches Won", new Stat(system.GetEntry<int>(507)));
			Modes[modeNames[3]].Stats.Add("Matches Won", new Stat(system.GetEntry<int>(1042)));
			Modes[modeNames[4]].Stats.Add("Matches Won", new Stat(system.GetEntry<int>(1046)));
			Modes[modeNames[5]].Stats.Add("Matches Won", new Stat(system.GetEntry<int>(1050)));
			Modes[modeNames[0]].Stats.Add("Matches Lost", new Stat(system.GetEntry<int>(510)));
			Modes[modeNames[1]].Stats.Add("Matches Lost", new Stat(system.GetEntry<int>(511)));
			Modes[modeNames[2]].Stats.Add("Matches Lost", new Stat(system.GetEntry<int>(512)));
			Modes[modeNames[3]].Stats.Add("Matches Lost", new Stat(system.GetEntry<int>(1043)));
			Modes[modeNames[4]].Stats.Add("Matches Lost", new Stat(system.GetEntry<int>(1047)));
			Modes[modeNames[5]].Stats.Add("Matches Lost", new Stat(system.GetEntry<int>(1051)));
			Modes[modeNames[0]].Stats.Add("Match MVPs", new Stat(system.GetEntry<int>(515)));
			Modes[modeNames[1]].Stats.Add("Match MVPs", new Stat(system.GetEntry<int>(516)));
			Modes[modeNames[2]].Stats.Add("Match MVPs", new Stat(system.GetEntry<int>(517)));
			Modes[modeNames[3]].Stats.Add("Match MVPs", new Stat(system.GetEntry<int>(1044)));
			Modes[modeNames[4]].Stats.Add("Match MVPs", new Stat(system.GetEntry<int>(1048)));
			Modes[modeNames[5]].Stats.Add("Match MVPs", new Stat(system.GetEntry<int>(1052)));

			//Domination
			Modes[modeNames[2]].Stats.Add("Ring Captures", new Stat(system.GetEntry<int>(522)));
			Modes[modeNames[2]].Stats.Add("Ring Breaks", new Stat(system.GetEntry<int>(523)));

			//Breakthrough
			Modes[modeNames[5]].Stats.Add("Flags Delivered", new Stat(system.GetEntry<int>(1053)));
			Modes[modeNames[5]].Stats.Add("Carriers Killed", new Stat(system.GetEntry<int>(1054)));

			// Twenty-six weapons, each built from a WeaponsVersus value whose constructor picks
			// the entries; keys are display names, so a repeated name would throw and lookups must
			// use these exact strings.
			weapons = new SortedList<string, WeaponVersus>();
			weapons.Add("Lancer Rifle", new WeaponVersus(system, WeaponsVersus.LancerRifle));
			weapons.Add("Hammerburst Rifle", new WeaponVersus(system, WeaponsVersus.HammerburstRifle));
			weapons.Add("Snub Pistol", new WeaponVersus(system, WeaponsVersus.SnubPistol));
			weapons.Add("Boomshot", new WeaponVersus(system, WeaponsVersus.Boomshot));
			weapons.Add("Scorcher", new WeaponVersus(system, WeaponsVersus.Scorcher));
			weapons.Add("Torque Bow", new WeaponVersus(system, WeaponsVersus.TorqueBow));
			weapons.Add("Digger", new WeaponVersus(system, WeaponsVersus.Digger));
			weapons.Add("Vulcan", new WeaponVersus(system, WeaponsVersus.Vulcan));
			weapons.Add("Mulcher", new WeaponVersus(system, WeaponsVersus.Mulcher));
			weapons.Add("Mortar", new WeaponVersus(system, WeaponsVersus.Mortar));
			weapons.Add("Longshot", new WeaponVersus(system, WeaponsVersus.Longshot));
			weapons.Add("OneShot", new WeaponVersus(system, WeaponsVersus.OneShot));
			weapons.Add("Hammer of Dawn", new WeaponVersus(system, WeaponsVersus.HammerOfDawn));
			weapons.Add("Retro Lancer Rifle", new WeaponVersus(system, WeaponsVersus.RetroLancerRifle));
			weapons.Add("Gnasher Shotgun", new WeaponVersus(system, WeaponsVersus.GnasherShotgun));
			weapons.Add("Sawed-Off Shotgun", new WeaponVersus(system, WeaponsVersus.SawedOffShotgun));
			weapons.Add("Breechshot", new WeaponVersus(system, WeaponsVersus.Breechshot));
			weapons.Add("Markza", new WeaponVersus(system, WeaponsVersus.Markza));
			weapons.Add("Booshka", new WeaponVersus(system, WeaponsVersus.Booshka));
			weapons.Add("Classic Hammerburst", new WeaponVersus(system, WeaponsVersus.ClassisHammerburst));
			weapons.Add("Turret", new WeaponVersus(system, WeaponsVersus.Turret));
			weapons.Add("Frag Grenade", new WeaponVersus(system, WeaponsVersus.FragGrenade));
			weapons.Add("Incendiary Grenade", new WeaponVersus(system, WeaponsVersus.IncendiaryGrenade));
			weapons.Add("Ink Grenade", new WeaponVersus(system, WeaponsVersus.InkGrenade));
			weapons.Add("Stim-Gas Grenade", new WeaponVersus(system, WeaponsVersus.StimGasGrenade));
			weapons.Add("Spot Grenade", new WeaponVersus(system, WeaponsVersus.SpotGrenade));
		}

		/// <summary>
		/// Adds the main versus stats under fixed entry indices into the inherited mainStats; the
		/// indices are not contiguous (444, 447, 451 and so on), so each one is listed by hand.
		/// </summary>
		protected override void ReadMainStats(UeSystem system)
		{
			mainStats.Add("Kills", new Stat(system.GetEntry<int>(444)));
			mainStats.Add("Suicides", new Stat(system.GetEntry<int>(447)));
			mainStats.Add("Deaths", new Stat(system.GetEntry<int>(451)));
			mainStats.Add("Assists", new Stat(system.GetEntry<int>(455)));
			mainStats.Add("Headshots", new Stat(system.GetEntry<int>(458)));
			mainStats.Add("Time in Cover", new Stat(system.GetEntry<int>(463)));
			mainStats.Add("Players Spotted", new Stat(system.GetEntry<int>(466)));
			mainStats.Add("Shotgun Kills", new Stat(system.GetEntry<int>(470)));
			mainStats.Add("Heavy Weapon Kills", new Stat(system.GetEntry<int>(473)));
			mainStats.Add("Pistol Kills", new Stat(system.GetEntry<int>(475)));
			mainStats.Add("Rifle Kills", new Stat(system.GetEntry<int>(479)));
			mainStats.Add("Picked-Up Weapon Kills", new Stat(system.GetEntry<int>(482)));
			mainStats.Add("Explosive Kills", new Stat(system.GetEntry<int>(486)));
			mainStats.Add("Team kills / betrayals", new Stat(system.GetEntry<int>(490)));
			mainStats.Add("Instant Respawns", new Stat(system.GetEntry<int>(526)));
			mainStats.Add("Special Events Played", new Stat(system.GetEntry<int>(530)));
			mainStats.Add("Executions", new Stat(system.GetEntry<int>(532)));
			mainStats.Add("Grenade Kills", new Stat(system.GetEntry<int>(554)));
			mainStats.Add("Active Reload Attempts", new Stat(system.GetEntry<int>(587)));
			mainStats.Add("Successful Active Reloads", new Stat(system.GetEntry<int>(589)));
			mainStats.Add("Melee Kills", new Stat(system.GetEntry<int>(774)));
			mainStats.Add("Kills Holding Shield", new Stat(system.GetEntry<int>(791)));
		}
	}

	/// <summary>
	/// Per-mode holder of name-keyed stats that starts empty; the Versus constructor adds four
	/// shared stats to each mode and two extra ones to Domination and to Breakthrough.
	/// </summary>
	public class VersusMode
	{
		private SortedList<string, Stat> stats;

		public SortedList<string, Stat> Stats
		{
			get { return stats; }
		}

		public VersusMode()
		{
			stats = new SortedList<string, Stat>();
		}
	}
}
