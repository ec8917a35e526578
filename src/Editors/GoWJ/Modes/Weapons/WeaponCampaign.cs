/*
 * Collects the campaign stats for one weapon by mapping two enum values to UeSystem entry indices.
 * The turret, the grenades and the Silverback get fixed entries and return early. Any other weapon
 * may get an Executions stat from its WeaponsExecutions value and, unless its WeaponsCampaign
 * value is Other, gets Kills, Perfect Active Reloads and Deaths Holding computed from that value,
 * plus extras for a few weapons.
 */
namespace AfterLife.Editors.GoWJ.Modes.Weapons
{
	using System.Collections.Generic;
	using global::AfterLife.Tools.UE;

	public class WeaponCampaign
	{
		private SortedList<string, Stat> stats;

		public SortedList<string, Stat> Stats
		{
			get { return stats; }
		}

		public WeaponCampaign(UeSystem system, WeaponsExecutions weapon, WeaponsCampaign weapCam)
		{
			stats = new SortedList<string, Stat>();

			if (weapon == WeaponsExecutions.Turret)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(782)));
				return;
			}
			if (weapon == WeaponsExecutions.FragGrenade)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(556)));
				stats.Add("Tag Kills", new Stat(system.GetEntry<int>(562)));
				return;
			}
			if (weapon == WeaponsExecutions.IncendiaryGrenade)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(558)));
				stats.Add("Tag Kills", new Stat(system.GetEntry<int>(564)));
				return;
			}
			if (weapon == WeaponsExecutions.InkGrenade)
			{
				stats.Add("Kills", new Stat(system.GetEntry<int>(560)));
				stats.Add("Tag Kills", new Stat(system.GetEntry<int>(566)));
				return;
			}
			if (weapon == WeaponsExecutions.StimGasGrenade)
			{
				stats.Add("Ally Health Replenished", new Stat(system.GetEntry<int>(574)));
				stats.Add("Allies Revived", new Stat(system.GetEntry<int>(578)));
				return;
			}
			if (weapon == WeaponsExecutions.Silverback)
			{
				stats.Add("Minigun Kills", new Stat(system.GetEntry<int>(786)));
				stats.Add("Rocket Kills", new Stat(system.GetEntry<int>(787)));
				stats.Add("Kick Kills", new Stat(system.GetEntry<int>(788)));
				stats.Add("Stomp Kills", new Stat(system.GetEntry<int>(789)));
				return;
			}

			int snubPistolOffset = 592;
			int numWeapons = 21;

			// Only values below 20 have an Executions entry, at 533 plus the value; for example,
			// value 3 reads 536.
			if ((int)weapon < 20)
				stats.Add("Executions", new Stat(system.GetEntry<int>(533 + (int)weapon)));

			// Weapons marked Other stop here, with no kill, reload or death stats.
			if (weapCam == WeaponsCampaign.Other)
				return;
			
			stats.Add("Kills", new Stat(system.GetEntry<int>(snubPistolOffset + (int)weapCam)));

			// Shifts indices within the reload block: values 0 to 6 have no shift, 7 and 8 step
			// back by 1, and 9 and up step back by 2. For example, weapCam 7 reads 592 + 21 + 7 -
			// 1 = 619.
			int perfectActiveReloadOffset = (int)weapCam > 8 ? 2 : (int)weapCam > 6 ? 1 : 0;

			if (weapon != WeaponsExecutions.Mulcher && weapon != WeaponsExecutions.Cleaver)
				stats.Add("Perfect Active Reloads", new Stat(system.GetEntry<int>(snubPistolOffset + numWeapons + (int)weapCam - perfectActiveReloadOffset)));

			// Deaths Holding reads 632 plus weapCam, for example 632 for value 0.
			stats.Add("Deaths Holding", new Stat(system.GetEntry<int>(snubPistolOffset + (2 * numWeapons) + (int)weapCam - 2)));

			// Each extras branch returns, and a weapon that matches none of them gets no extras.
			if ((int)weapCam == 0)
			{
				stats.Add("Downs", new Stat(system.GetEntry<int>(767)));
				stats.Add("Chainsaw Kills", new Stat(system.GetEntry<int>(775)));
				return;
			}
			if (weapCam == WeaponsCampaign.RetroLancerRifle)
			{
				stats.Add("Downs", new Stat(system.GetEntry<int>(770)));
				stats.Add("Bayonet Kills", new Stat(system.GetEntry<int>(777)));
				return;
			}
			if (weapCam == WeaponsCampaign.HammerburstRifle)
			{
				stats.Add("Downs", new Stat(system.GetEntry<int>(768)));
				return;
			}
			if (weapCam == WeaponsCampaign.SnubPistol)
			{
				stats.Add("Downs", new Stat(system.GetEntry<int>(769)));
				return;
			}
			if (weapCam == WeaponsCampaign.GnasherShotgun)
			{
				stats.Add("Downs", new Stat(system.GetEntry<int>(771)));
				return;
			}
			if (weapCam == WeaponsCampaign.SawedOffShotgun)
			{
				stats.Add("Downs", new Stat(system.GetEntry<int>(772)));
				return;
			}
		}
	}
}
