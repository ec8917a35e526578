/*
 * Exposes the four general statistics of one COG class, each read from the UE system at an entry
 * number derived from the class and the mode. It also holds a sorted list of extra statistics that
 * subclasses fill. The int properties forward reads and writes to each Stat's Value.
 */
using System.Collections.Generic;
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Classes {
    public class Class {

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
            Soldier,
            Engineer,
            Medic,
            Scout,
        }

        public Class(UeSystem system, Name name, bool overrun) {
            this.name = name;

            // Each general statistic has two adjacent entries per class: the first for overrun and
            // the second otherwise.
            int index = overrun ? 0 : 1;

            // Each statistic occupies an eight-entry block (four classes times two modes). For
            // example, Medic (2) with overrun false reads kills at 860+4+1 = 865, spawns at 873,
            // playing time at 881 and battle points at 889. Reordering the Name enum would shift
            // every one of these lookups.
            kills = new Stat(system.GetEntry<int>(860 + (2 * (int) name) + index));
            spawns = new Stat(system.GetEntry<int>(868 + (2 * (int) name) + index));
            totalPlayingTime = new Stat(system.GetEntry<int>(876 + (2 * (int) name) + index));
            battlePointsEarned = new Stat(system.GetEntry<int>(884 + (2 * (int) name) + index));

            // Starts empty; each subclass constructor adds its class-specific entries after this
            // base constructor returns, and a repeated key would make SortedList.Add throw.
            stats = new SortedList<string, Stat>();
        }
    }
}
