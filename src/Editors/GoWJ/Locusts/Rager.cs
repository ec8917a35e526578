/*
 * Rager statistics: the base Locust entries plus rage and headshot counters read from entries 982,
 * 996 and 997.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Rager : Locust {

        public Rager(UeSystem system) : base(system, Name.Rager) {
            stats.Add("Enraged", new Stat(system.GetEntry<int>(982)));
            stats.Add("Enraged Kills", new Stat(system.GetEntry<int>(996)));
            stats.Add("Headshots", new Stat(system.GetEntry<int>(997)));
        }
    }
}
