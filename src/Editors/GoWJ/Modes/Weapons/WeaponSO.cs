/*
 * Collects the survival stats of one weapon from UeSystem entries, using one of two layouts chosen
 * by overrun. The turret and the frag grenade use fixed entries; other weapons get three stats at
 * a base offset plus the enum value, with a stride that depends on the layout.
 */
namespace AfterLife.Editors.GoWJ.Modes.Weapons
{
	using System.Collections.Generic;
	using global::AfterLife.Tools.UE;

	public class WeaponSO
	{
		private SortedList<string, Stat> stats;

		public SortedList<string, Stat> Stats
		{
			get { return stats; }
		}

		public WeaponSO(UeSystem system, WeaponsSO weapon, bool overrun)
		{
			stats = new SortedList<string, Stat>();

			// When overrun is true, the enum value is first rotated among seven weapons, and every
			// later check sees the remapped value; for example, LancerRifleLocust becomes
			// BreechshotLocust and so gets Chainsaw Kills from 1003.
			if (overrun)
				switch (weapon)
				{
					case WeaponsSO.BreechshotLocust: weapon = WeaponsSO.Markza; break;
					case WeaponsSO.Markza: weapon = WeaponsSO.Booshka; break;
					case WeaponsSO.Booshka: weapon = WeaponsSO.RepairTool; break;
					case WeaponsSO.ClassicHammerburstLocust: weapon = WeaponsSO.LancerRifleLocust; break;
					case WeaponsSO.RepairTool: weapon = WeaponsSO.GnasherShotgunLocust; break;
					case WeaponsSO.LancerRifleLocust: weapon = WeaponsSO.BreechshotLocust; break;
					case WeaponsSO.GnasherShotgunLocust: weapon = WeaponsSO.ClassicHammerburstLocust; break;
				}

			if (weapon == WeaponsSO.Turret)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(784 + (overrun ? 0 : 1))));
				return;
			}

			if (weapon == WeaponsSO.FragGrenade)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(571)));
				stats.Add("Tag Kills", new Stat(system.GetEntry<int>(572)));
				stats.Add("Martyr Kills", new Stat(system.GetEntry<int>(573)));
				return;
			}

			// With overrun false, value 0 reads Kills 746, reloads 753 and deaths 760; with
			// overrun true the base is 713 and the stride is 11.
			int snubPistolOffset = overrun ? 713 : 746;
			int numWeapons = overrun ? 11 : 7;

			stats.Add("Kills", new Stat(system.GetEntry<int>(snubPistolOffset + (int)weapon)));
			stats.Add("Successful Active Reloads", new Stat(system.GetEntry<int>(snubPistolOffset + numWeapons + (int)weapon)));
			stats.Add("Deaths Holding", new Stat(system.GetEntry<int>(snubPistolOffset + (2 * numWeapons) + (int)weapon)));

			if ((int)weapon == 0)
			{
				stats.Add("Chainsaw Kills", new Stat(system.GetEntry<int>(780)));
				return;
			}				
			if ((weapon == WeaponsSO.BreechshotLocust) && overrun)
			{
				stats.Add("Chainsaw Kills", new Stat(system.GetEntry<int>(1003)));
				return;
			}
		}
	}
}
