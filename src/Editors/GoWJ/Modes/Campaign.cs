/*
 * Loads campaign statistics from a UeSystem into editable Stat objects. The base Mode supplies a
 * 22-slot main stats list, which ReadMainStats fills first. The constructor then reads three
 * single counters, builds one WeaponCampaign per named weapon, and reads one kill counter per
 * enemy name. Every value comes from system.GetEntry<int> with a fixed entry ID, and the int
 * properties read and write through the resulting Stat objects. All collections are SortedLists
 * keyed by display name, so they enumerate alphabetically rather than in the order the items were
 * added.
 */
using AfterLife.Tools.UE;
using System.Collections.Generic;
using AfterLife.Editors.GoWJ.Modes.Weapons;

namespace AfterLife.Editors.GoWJ.Modes
{
    public class Campaign : Mode
    {
        /// <summary>
        /// Matches the 22 Add calls in ReadMainStats. It only sets the initial capacity of
        /// mainStats, so a mismatch costs a resize rather than failing.
        /// </summary>
        private const int MainStatsCount = 22;        
        private Stat sectionsPlayed;
        private Stat sectionsPlayedWithoutReloading;
        private Stat objectsManipulated;
        private SortedList<string, Stat> enemies;
        private SortedList<string, WeaponCampaign> weapons;

        /// <summary>
        /// Each int property forwards to its Stat's Value in both directions, so a set here goes
        /// through the Stat that was built from the system entry.
        /// </summary>
        public int SectionsPlayed
        {
            get { return sectionsPlayed.Value; }
            set { sectionsPlayed.Value = value; }
        }
        public int SectionsPlayedWithoutReloading
        {
            get { return sectionsPlayedWithoutReloading.Value; }
            set { sectionsPlayedWithoutReloading.Value = value; }
        }
        public int ObjectsManipulated
        {
            get { return objectsManipulated.Value; }
            set { objectsManipulated.Value = value; }
        }
        /// <summary>
        /// Returns the live list, so callers can change the Stat objects in it directly; its keys
        /// are the strings from enemiesNames.
        /// </summary>
        public SortedList<string, Stat> Enemies
        {
            get { return enemies; }
        }
        public SortedList<string, WeaponCampaign> Weapons
        {
            get { return weapons; }
        }

        public Campaign(UeSystem system)
            : base(MainStatsCount)
        {
            // The base constructor only creates an empty mainStats list and never calls
            // ReadMainStats itself, so without this call MainStats would stay empty.
            ReadMainStats(system);            
            // These IDs are assigned out of numeric order: 821 is sections played, 822 is objects
            // manipulated and 823 is sections played without reloading.
            sectionsPlayed = new Stat(system.GetEntry<int>(821));
            sectionsPlayedWithoutReloading =new Stat(system.GetEntry<int>(823));
            objectsManipulated = new Stat(system.GetEntry<int>(822));
            // The capacity comes from enemiesNames, a static field that is already initialized
            // here even though it is declared below the constructor.
            enemies = new SortedList<string, Stat>(enemiesNames.Length);
            weapons = new SortedList<string,WeaponCampaign>();            
            // SortedList.Add throws ArgumentException on a repeated key, so each display name here
            // must be unique. The enum arguments may repeat: the last six items all share
            // WeaponsCampaign.Other.
            weapons.Add("Gnasher Shotgun", new WeaponCampaign(system, WeaponsExecutions.GnasherShotgun, WeaponsCampaign.GnasherShotgun));
            weapons.Add("Boltok Pistol", new WeaponCampaign(system, WeaponsExecutions.BoltokPistol, WeaponsCampaign.BoltokPistol));
            weapons.Add("Torque Bow", new WeaponCampaign(system, WeaponsExecutions.TorqueBow, WeaponsCampaign.TorqueBow));
            weapons.Add("Longshot", new WeaponCampaign(system, WeaponsExecutions.Longshot, WeaponsCampaign.Longshot));
            weapons.Add("Gorgon Pistol", new WeaponCampaign(system, WeaponsExecutions.GorgonPistol, WeaponsCampaign.GorgonPistol));
            weapons.Add("Boomshot", new WeaponCampaign(system, WeaponsExecutions.Boomshot, WeaponsCampaign.Boomshot));
            weapons.Add("Digger", new WeaponCampaign(system, WeaponsExecutions.Digger, WeaponsCampaign.Digger));
            weapons.Add("OneShot", new WeaponCampaign(system, WeaponsExecutions.OneShot, WeaponsCampaign.OneShot));
            weapons.Add("Scorcher", new WeaponCampaign(system, WeaponsExecutions.Scorcher, WeaponsCampaign.Scorcher));
            weapons.Add("Mortar", new WeaponCampaign(system, WeaponsExecutions.Mortar, WeaponsCampaign.Mortar));
            weapons.Add("Retro Lancer", new WeaponCampaign(system, WeaponsExecutions.RetroLancer, WeaponsCampaign.RetroLancerRifle));
            weapons.Add("Sawed-Off Shotgun", new WeaponCampaign(system, WeaponsExecutions.SawedOffShotgun, WeaponsCampaign.SawedOffShotgun));
            weapons.Add("Lancer", new WeaponCampaign(system, WeaponsExecutions.LancerRifle, WeaponsCampaign.LancerRifle));
            weapons.Add("Hammerburst", new WeaponCampaign(system, WeaponsExecutions.HammerburstRifle, WeaponsCampaign.HammerburstRifle));
            weapons.Add("Mulcher", new WeaponCampaign(system, WeaponsExecutions.Mulcher, WeaponsCampaign.Mulcher));
            weapons.Add("Cleaver", new WeaponCampaign(system, WeaponsExecutions.Cleaver, WeaponsCampaign.Cleaver));
            weapons.Add("Breechshot", new WeaponCampaign(system, WeaponsExecutions.Breechshot, WeaponsCampaign.Breechshot));
            weapons.Add("Booshka", new WeaponCampaign(system, WeaponsExecutions.Booshka, WeaponsCampaign.Booshka));
            weapons.Add("Markza", new WeaponCampaign(system, WeaponsExecutions.Markza, WeaponsCampaign.Markza));
            weapons.Add("Tripwire Crossbow", new WeaponCampaign(system, WeaponsExecutions.TripwireCrossbow, WeaponsCampaign.TripwireCrossbow));
            weapons.Add("Snub Pistol", new WeaponCampaign(system, WeaponsExecutions.SnubPistol, WeaponsCampaign.SnubPistol));
            weapons.Add("Frag Grenade", new WeaponCampaign(system, WeaponsExecutions.FragGrenade, WeaponsCampaign.Other));
            weapons.Add("Incendiary Grenade", new WeaponCampaign(system, WeaponsExecutions.IncendiaryGrenade, WeaponsCampaign.Other));
            weapons.Add("Ink Grenade", new WeaponCampaign(system, WeaponsExecutions.InkGrenade, WeaponsCampaign.Other));
            weapons.Add("Stim-Gas Grenade", new WeaponCampaign(system, WeaponsExecutions.StimGasGrenade, WeaponsCampaign.Other));
            weapons.Add("Silverback", new WeaponCampaign(system, WeaponsExecutions.Silverback, WeaponsCampaign.Other));
            weapons.Add("Turret", new WeaponCampaign(system, WeaponsExecutions.Turret, WeaponsCampaign.Other));             
            // Each enemy's entry ID is 792 plus the name's index, because i++ hands out the
            // current value before incrementing. Bloodmount gets 792, Wretch 793, and the 27th
            // name, Palace Guard, gets 818. Inserting or reordering names in enemiesNames
            // therefore shifts every later ID.
            int i = 0;
            foreach (string name in enemiesNames)
            {
                enemies.Add(name, new Stat(system.GetEntry<int>(792 + i++)));
            }            
        }

        /// <summary>
        /// Adds the 22 stats that MainStatsCount counts, each keyed by display name and bound to a
        /// fixed entry ID. A repeated name would make Add throw.
        /// </summary>
        protected override void ReadMainStats(UeSystem system)
        {
            mainStats.Add("Kills", new Stat(system.GetEntry<int>(443)));
            mainStats.Add("Revives", new Stat(system.GetEntry<int>(448)));
            mainStats.Add("Downs", new Stat(system.GetEntry<int>(449)));
            mainStats.Add("Deaths", new Stat(system.GetEntry<int>(450)));
            mainStats.Add("Assists", new Stat(system.GetEntry<int>(454)));
            mainStats.Add("Headshots", new Stat(system.GetEntry<int>(457)));
            mainStats.Add("Kills Holding a Captive", new Stat(system.GetEntry<int>(461)));
            mainStats.Add("Time in Cover", new Stat(system.GetEntry<int>(462)));
            mainStats.Add("Players Spotted", new Stat(system.GetEntry<int>(465)));
            mainStats.Add("Shotgun Kills", new Stat(system.GetEntry<int>(469)));
            mainStats.Add("Heavy Weapon Kills", new Stat(system.GetEntry<int>(472)));
            mainStats.Add("Pistol Kills", new Stat(system.GetEntry<int>(474)));
            mainStats.Add("Rifle Kills", new Stat(system.GetEntry<int>(478)));
            mainStats.Add("Picked-Up Weapon Kills", new Stat(system.GetEntry<int>(481)));
            mainStats.Add("Melee Knockdowns", new Stat(system.GetEntry<int>(484)));
            mainStats.Add("Explosive Kills", new Stat(system.GetEntry<int>(485)));
            mainStats.Add("Executions", new Stat(system.GetEntry<int>(531)));
            mainStats.Add("Grenade Kills", new Stat(system.GetEntry<int>(553)));
            mainStats.Add("Active Reload Attempts", new Stat(system.GetEntry<int>(586)));
            mainStats.Add("Perfect Active Reloads", new Stat(system.GetEntry<int>(591)));
            mainStats.Add("Melee Kills", new Stat(system.GetEntry<int>(773)));
            mainStats.Add("Kills Holding Shield", new Stat(system.GetEntry<int>(790)));
        }
        /// <summary>
        /// Order matters here: a name's position in this array sets its entry ID in the
        /// constructor's loop. The array must stay in step with the consecutive IDs that start at
        /// 792.
        /// </summary>
        private static string[] enemiesNames = new string[]
        {            
            "Bloodmount",
            "Wretch",
		    "Drone",
		    "Sniper",
		    "Ticker",
		    "Grenadier",
		    "Theron Guard",
		    "Kantus",
		    "Boomer",
		    "Mauler",
		    "Grinder",
		    "Berserker",
		    "Corpser",
		    "Serapede",
		    "Lambent Wretch",
		    "Former",
		    "Reaver",
		    "Shrieker",
		    "Rager",
		    "Nemacyst",
		    "Lambent Drone",
		    "Butcher",
		    "Savage Boomer",
		    "Armored Kantus",
		    "Savage Drone",
		    "Savage Grenadier",
		    "Palace Guard"
        };
    }
}
