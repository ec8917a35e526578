/*
 * Collects the versus stats for one weapon. The turret and each grenade type get fixed entries and
 * return early. Every other weapon gets Kills, Successful Active Reloads and Deaths Holding from a
 * base of 653 plus its enum value, in blocks of 20.
 */
namespace AfterLife.Editors.GoWJ.Modes.Weapons
{
	using System.Collections.Generic;
	using global::AfterLife.Tools.UE;

	public class WeaponVersus
	{
		private SortedList<string, Stat> stats;

		public SortedList<string, Stat> Stats
		{
			get { return stats; }
		}

		public WeaponVersus(UeSystem system, WeaponsVersus weapon)
		{
			stats = new SortedList<string, Stat>();

			// The grenade types differ: the three damaging ones add tag and martyr kills, while
			// stim-gas and spot add one stat each.
			if (weapon == WeaponsVersus.Turret)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(783)));
				return;
			}
			if (weapon == WeaponsVersus.FragGrenade)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(557)));
				stats.Add("Tag Kills", new Stat(system.GetEntry<int>(563)));
				stats.Add("Martyr Kills", new Stat(system.GetEntry<int>(568)));
				return;
			}
			if (weapon == WeaponsVersus.IncendiaryGrenade)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(559)));
				stats.Add("Tag Kills", new Stat(system.GetEntry<int>(565)));
				stats.Add("Martyr Kills", new Stat(system.GetEntry<int>(569)));
				return;
			}
			if (weapon == WeaponsVersus.InkGrenade)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(561)));
				stats.Add("Tag Kills", new Stat(system.GetEntry<int>(567)));
				stats.Add("Martyr Kills", new Stat(system.GetEntry<int>(570)));
				return;
			}
			if (weapon == WeaponsVersus.StimGasGrenade)
			{
				stats.Add("Ally Health Replenished", new Stat(system.GetEntry<int>(575)));
				return;
			}
			if (weapon == WeaponsVersus.SpotGrenade)
			{
				stats.Add("Enemies Spotted", new Stat(system.GetEntry<int>(581)));
				return;
			}

			int snubPistolOffset = 653;
			int numWeapons = 20;

			// Example: value 0 reads 653, 673 and 693 and then gets Chainsaw Kills from 776;
			// RetroLancerRifle adds Bayonet Kills from 778.
			stats.Add("Kills", new Stat(system.GetEntry<int>(snubPistolOffset + (int)weapon)));
			stats.Add("Successful Active Reloads", new Stat(system.GetEntry<int>(snubPistolOffset + numWeapons + (int)weapon)));
			stats.Add("Deaths Holding", new Stat(system.GetEntry<int>(snubPistolOffset + (2 * numWeapons) + (int)weapon)));

			if ((int)weapon == 0)
			{
				stats.Add("Chainsaw Kills", new Stat(system.GetEntry<int>(776)));
				return;
			}
			if (weapon == WeaponsVersus.RetroLancerRifle)
			{
				stats.Add("Bayonet Kills", new Stat(system.GetEntry<int>(778)));
				return;
			}
		}
	}
}
