/*
 * Gathers the Locust side's statistics from the UE system, reading every one in the constructor at
 * fixed entry numbers. These are nine objective counters exposed as properties, main and per-class
 * kill statistics in the lists inherited from Team, all eight Locust types and five weapons. Every
 * property forwards to a Stat's Value, so changing one changes what the matching Stat holds.
 * Together with the Locust subclasses, it reads entries from 920 to 1002.
 */
using System.Collections.Generic;
using AfterLife.Editors.GoWJ.Locusts;
using AfterLife.Editors.GoWJ.Modes.Weapons;
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Modes.ORun {

    public class TeamLocust : Team {

        /// <summary>
        /// Battle points earned and spent, read at entries 937 and 938.
        /// </summary>
        private Stat battlePointsEarned;
        private Stat battlePointsSpent;

        /// <summary>
        /// Destruction counters for the seven objective kinds, read at consecutive entries 939 to
        /// 945.
        /// </summary>
        private Stat fortificationsDestroyed;
        private Stat objectivesDestroyed;
        private Stat eHoleCapsDestroyed;
        private Stat generatorsDestroyed;
        private Stat barriersDestroyed;
        private Stat turretsDestroyed;
        private Stat sentriesDestroyed;

        /// <summary>
        /// Keyed by Locust display name; each value is the matching subclass, so its extra
        /// statistics are available through Stats.
        /// </summary>
        private SortedList<string, Locust> locusts;

        private SortedList<string, WeaponSO> weapons;

        public SortedList<string, Locust> Locusts {
            get {
                return locusts;
            }
        }

        public SortedList<string, WeaponSO> Weapons {
            get {
                return weapons;
            }
        }

        /// <summary>
        /// No range check is made here; any int is passed straight on to the Stat.
        /// </summary>
        public int BattlePointsEarned {
            get {
                return battlePointsEarned.Value;
            }
            set {
                battlePointsEarned.Value = value;
            }
        }

        public int BattlePointsSpent {
            get {
                return battlePointsSpent.Value;
            }
            set {
                battlePointsSpent.Value = value;
            }
        }

        public int FortificationsDestroyed {
            get {
                return fortificationsDestroyed.Value;
            }
            set {
                fortificationsDestroyed.Value = value;
            }
        }

        public int ObjectivesDestroyed {
            get {
                return objectivesDestroyed.Value;
            }
            set {
                objectivesDestroyed.Value = value;
            }
        }

        public int EHoleCapsDestroyed {
            get {
                return eHoleCapsDestroyed.Value;
            }
            set {
                eHoleCapsDestroyed.Value = value;
            }
        }

        public int GeneratorsDestroyed {
            get {
                return generatorsDestroyed.Value;
            }
            set {
                generatorsDestroyed.Value = value;
            }
        }

        public int BarriersDestroyed {
            get {
                return barriersDestroyed.Value;
            }
            set {
                barriersDestroyed.Value = value;
            }
        }

        public int TurretsDestroyed {
            get {
                return turretsDestroyed.Value;
            }
            set {
                turretsDestroyed.Value = value;
            }
        }

        public int SentriesDestroyed {
            get {
                return sentriesDestroyed.Value;
            }
            set {
                sentriesDestroyed.Value = value;
            }
        }

        /// <summary>
        /// mainStats and kills are not declared in this class and are only filled through Add, so
        /// both have to exist before this body runs.
        /// </summary>
        public TeamLocust(UeSystem system) {
            // Additional access for Objectives
            battlePointsEarned = new Stat(system.GetEntry<int>(937));
            // Together with battlePointsEarned, the nine objective counters sit at consecutive
            // entries 937 to 945.
            battlePointsSpent = new Stat(system.GetEntry<int>(938));
            fortificationsDestroyed = new Stat(system.GetEntry<int>(939));
            objectivesDestroyed = new Stat(system.GetEntry<int>(940));
            eHoleCapsDestroyed = new Stat(system.GetEntry<int>(941));
            generatorsDestroyed = new Stat(system.GetEntry<int>(942));
            barriersDestroyed = new Stat(system.GetEntry<int>(943));
            turretsDestroyed = new Stat(system.GetEntry<int>(944));
            sentriesDestroyed = new Stat(system.GetEntry<int>(945));

            // Thirteen main statistics at 920 to 932. Unlike TeamCOG, Time in Cover (924) comes
            // before Players Spotted (925) and there is a Grenade Kills entry, so the two lists
            // don't line up by offset.
            mainStats.Add("Kills", new Stat(system.GetEntry<int>(920)));
            mainStats.Add("Deaths", new Stat(system.GetEntry<int>(921)));
            mainStats.Add("Assists", new Stat(system.GetEntry<int>(922)));
            mainStats.Add("Headshots", new Stat(system.GetEntry<int>(923)));
            mainStats.Add("Time in Cover", new Stat(system.GetEntry<int>(924)));
            mainStats.Add("Players Spotted", new Stat(system.GetEntry<int>(925)));
            mainStats.Add("Rifle Kills", new Stat(system.GetEntry<int>(926)));
            mainStats.Add("Shotgun Kills", new Stat(system.GetEntry<int>(927)));
            mainStats.Add("Pistol Kills", new Stat(system.GetEntry<int>(928)));
            mainStats.Add("Melee Kills", new Stat(system.GetEntry<int>(929)));
            mainStats.Add("Grenade Kills", new Stat(system.GetEntry<int>(930)));
            mainStats.Add("Active Reload Attempts", new Stat(system.GetEntry<int>(931)));
            mainStats.Add("Successful Active Reloads", new Stat(system.GetEntry<int>(932)));

            // Kills per COG class at 933 to 936, in the same order as Class.Name: Soldier,
            // Engineer, Medic, Scout.
            kills.Add("Soldier", new Stat(system.GetEntry<int>(933)));
            kills.Add("Engineer", new Stat(system.GetEntry<int>(934)));
            kills.Add("Medic", new Stat(system.GetEntry<int>(935)));
            kills.Add("Scout", new Stat(system.GetEntry<int>(936)));

            // Creates a new SortedList of Locusts
            locusts = new SortedList<string, Locust>(8);
            // Each subclass reads its general entries from the 946–977 blocks and its extras from
            // entries between 978 and 1002; the list holds all eight types.
            locusts.Add("Ticker", new Ticker(system));
            locusts.Add("Wretch", new Wretch(system));
            locusts.Add("Grenadier", new Grenadier(system));
            locusts.Add("Kantus", new Kantus(system));
            locusts.Add("Rager", new Rager(system));
            locusts.Add("Serapede", new Serapede(system));
            locusts.Add("Mauler", new Mauler(system));
            locusts.Add("Corpser", new Corpser(system));

            // Creates a new SortedList of Weapons
            weapons = new SortedList<string, WeaponSO>(5);
            // Five weapons built from the Locust-specific WeaponsSO values, each with true as its
            // last argument. The keys overlap TeamCOG's but live in a separate list.
            weapons.Add("Lancer Rifle", new WeaponSO(system, WeaponsSO.LancerRifleLocust, true));
            weapons.Add("Gnasher Shotgun", new WeaponSO(system, WeaponsSO.GnasherShotgunLocust, true));
            weapons.Add("Breechshot", new WeaponSO(system, WeaponsSO.BreechshotLocust, true));
            weapons.Add("Classic Hammerburst", new WeaponSO(system, WeaponsSO.ClassicHammerburstLocust, true));
            weapons.Add("Frag Grenade", new WeaponSO(system, WeaponsSO.FragGrenade, true));
        }
    }
}
