/*
 * Mauler statistics: the base Locust entries plus shield-related counters read from entries 984,
 * 999 and 1000.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Mauler : Locust {

        public Mauler(UeSystem system) : base(system, Name.Mauler) {
            stats.Add("Shield Spun", new Stat(system.GetEntry<int>(984)));
            stats.Add("Deflected Bullet Kills", new Stat(system.GetEntry<int>(999)));
            stats.Add("Shield Grind Kills", new Stat(system.GetEntry<int>(1000)));
        }
    }
}
