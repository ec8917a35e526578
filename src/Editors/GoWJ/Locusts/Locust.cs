/*
 * Exposes the four general statistics of one Locust type, plus a sorted list of type-specific
 * statistics that subclasses fill. Unlike the COG classes, there is no mode variant: each type has
 * one entry per statistic, found at a base number plus the enum value. The int properties forward
 * to each Stat's Value.
 */
using System.Collections.Generic;
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Locust {

        protected Name name;

        protected Stat kills;
        protected Stat spawns;
        protected Stat totalPlayingTime;
        protected Stat battlePointsEarned;

        protected SortedList<string, Stat> stats;

        public Name FriendlyName {
            get {
                return name;
            }
        }

        public int Kills {
            get {
                return kills.Value;
            }
            set {
                kills.Value = value;
            }
        }

        public int Spawns {
            get {
                return spawns.Value;
            }
            set {
                spawns.Value = value;
            }
        }

        public int TotalPlayingTime {
            get {
                return totalPlayingTime.Value;
            }
            set {
                totalPlayingTime.Value = value;
            }
        }

        public int BattlePointsEarned {
            get {
                return battlePointsEarned.Value;
            }
            set {
                battlePointsEarned.Value = value;
            }
        }

        public SortedList<string, Stat> Stats {
            get {
                return stats;
            }
        }

        public enum Name {
            Ticker,
            Wretch,
            Grenadier,
            Kantus,
            Rager,
            Serapede,
            Mauler,
            Corpser,
        }

        /// <summary>
        /// Each statistic is an eight-entry block in Name order: kills 946–953, spawns 954–961,
        /// playing time 962–969 and battle points 970–977. Corpser (7), for example, reads 953,
        /// 961, 969 and 977. Reordering the enum would shift every lookup.
        /// </summary>
        public Locust(UeSystem system, Name name) {
            this.name = name;
            kills = new Stat(system.GetEntry<int>(946 + (int) name));
            spawns = new Stat(system.GetEntry<int>(954 + (int) name));
            totalPlayingTime = new Stat(system.GetEntry<int>(962 + (int) name));
            battlePointsEarned = new Stat(system.GetEntry<int>(970 + (int) name));

            // Subclasses add to this after the base constructor returns; a repeated key would make
            // SortedList.Add throw.
            stats = new SortedList<string, Stat>();
        }
    }
}
