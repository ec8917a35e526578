/*
 * Corpser statistics: the base Locust entries plus three burrow-related counters read from entries
 * 985, 1001 and 1002, keyed by display name.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Corpser : Locust {

        public Corpser(UeSystem system) : base(system, Name.Corpser) {
            stats.Add("Burrowed", new Stat(system.GetEntry<int>(985)));
            stats.Add("Distance Traveled While Burrowed", new Stat(system.GetEntry<int>(1001)));
            stats.Add("Sentries Destroyed While Burrowed", new Stat(system.GetEntry<int>(1002)));
        }
    }
}
