/*
 * Wretch statistics: the base Locust entries plus four counters read from entries 979 and 988 to
 * 990, keyed by display name.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Wretch : Locust {

        public Wretch(UeSystem system) : base(system, Name.Wretch) {
            stats.Add("Screamed", new Stat(system.GetEntry<int>(979)));
            stats.Add("Climbed ", new Stat(system.GetEntry<int>(988)));
            stats.Add("COG Stunned", new Stat(system.GetEntry<int>(989)));
            stats.Add("Stunned COGs Killed", new Stat(system.GetEntry<int>(990)));
        }
    }
}
