/*
 * Gathers the COG side's statistics from the UE system, reading every one in the constructor at
 * fixed entry numbers. These are three objective counters, main and per-Locust kill statistics in
 * the inherited lists, and keyed collections of the four classes and eight weapons. Each class is
 * built with overrun set to true, and each weapon also gets true as its last argument. The int
 * properties forward reads and writes to the Stat objects.
 */
using System.Collections.Generic;
using AfterLife.Editors.GoWJ.Classes;
using AfterLife.Editors.GoWJ.Modes.Weapons;
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Modes.ORun {

    public class TeamCOG : Team {

        /// <summary>
        /// Three objective counters kept outside mainStats so they can be exposed as typed
        /// properties; their entries are two apart: 854, 856 and 858.
        /// </summary>
        private Stat battlePointsEarned;
        private Stat objectivesDefended;
        private Stat objectivesLost;

        /// <summary>
        /// Keyed by class display name; SortedList keeps the keys in alphabetical order whatever
        /// the insertion order.
        /// </summary>
        private SortedList<string, Class> classes;

        private SortedList<string, WeaponSO> weapons;

        public int BattlePointsEarned {
            get {
                return battlePointsEarned.Value;
            }
            set {
                battlePointsEarned.Value = value;
            }
        }

        public int ObjectivesDefended {
            get {
                return objectivesDefended.Value;
            }
            set {
                objectivesDefended.Value = value;
            }
        }

        public int ObjectivesLost {
            get {
                return objectivesLost.Value;
            }
            set {
                objectivesLost.Value = value;
            }
        }

        public SortedList<string, Class> Classes {
            get {
                return classes;
            }
        }

        public SortedList<string, WeaponSO> Weapons {
            get {
                return weapons;
            }
        }

        /// <summary>
        /// mainStats and kills are not declared here and are only filled through Add, so both have
        /// to exist before this body runs.
        /// </summary>
        public TeamCOG(UeSystem system) {
            // Additional access for Objectives
            battlePointsEarned = new Stat(system.GetEntry<int>(854));
            objectivesDefended = new Stat(system.GetEntry<int>(856));
            objectivesLost = new Stat(system.GetEntry<int>(858));

            // Twelve main statistics at consecutive entries 824 to 835.
            mainStats.Add("Kills", new Stat(system.GetEntry<int>(824)));
            mainStats.Add("Deaths", new Stat(system.GetEntry<int>(825)));
            mainStats.Add("Assists", new Stat(system.GetEntry<int>(826)));
            mainStats.Add("Headshots", new Stat(system.GetEntry<int>(827)));
            mainStats.Add("Players Spotted", new Stat(system.GetEntry<int>(828)));
            mainStats.Add("Time in Cover", new Stat(system.GetEntry<int>(829)));
            mainStats.Add("Rifle Kills", new Stat(system.GetEntry<int>(830)));
            mainStats.Add("Shotgun Kills", new Stat(system.GetEntry<int>(831)));
            mainStats.Add("Pistol Kills", new Stat(system.GetEntry<int>(832)));
            mainStats.Add("Melee Kills", new Stat(system.GetEntry<int>(833)));
            mainStats.Add("Active Reload Attempts", new Stat(system.GetEntry<int>(834)));
            mainStats.Add("Successful Active Reloads", new Stat(system.GetEntry<int>(835)));

            // Kills per Locust type use every second entry from 836 to 850, in the same order as
            // Locust.Name.
            kills.Add("Ticker", new Stat(system.GetEntry<int>(836)));
            kills.Add("Wretch", new Stat(system.GetEntry<int>(838)));
            kills.Add("Grenadier", new Stat(system.GetEntry<int>(840)));
            kills.Add("Kantus", new Stat(system.GetEntry<int>(842)));
            kills.Add("Rager", new Stat(system.GetEntry<int>(844)));
            kills.Add("Serapede", new Stat(system.GetEntry<int>(846)));
            kills.Add("Mauler", new Stat(system.GetEntry<int>(848)));
            kills.Add("Corpser", new Stat(system.GetEntry<int>(850)));

            // Creates a new SortedList of Classes
            classes = new SortedList<string, Class>(4);
            // Passing true selects each class's overrun entry, index 0 in Class. For example,
            // Soldier kills are read at 860 and Engineer kills at 862.
            classes.Add("Engineer", new Engineer(system, true));
            classes.Add("Medic", new Medic(system, true));
            classes.Add("Scout", new Scout(system, true));
            classes.Add("Soldier", new Soldier(system, true));

            // Creates a new SortedList of Weapons
            weapons = new SortedList<string, WeaponSO>(8);
            // All eight weapons are keyed by display name, so adding a second weapon under an
            // existing name would make Add throw.
            weapons.Add("Lancer Rifle", new WeaponSO(system, WeaponsSO.LancerRifle, true));
            weapons.Add("Snub Pistol", new WeaponSO(system, WeaponsSO.SnubPistol, true));
            weapons.Add("Gnasher Shotgun", new WeaponSO(system, WeaponsSO.GnasherShotgun, true));
            weapons.Add("Sawed-Off Shotgun", new WeaponSO(system, WeaponsSO.SawedOffShotgun, true));
            weapons.Add("Markza", new WeaponSO(system, WeaponsSO.Markza, true));
            weapons.Add("Booshka", new WeaponSO(system, WeaponsSO.Booshka, true));
            weapons.Add("Repair Tool", new WeaponSO(system, WeaponsSO.RepairTool, true));
            weapons.Add("Turret", new WeaponSO(system, WeaponsSO.Turret, true));
        }
    }
}
