/*
 * Ticker statistics: the base Locust entries plus three counters read from entries 978, 986 and
 * 987.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Ticker : Locust {

        public Ticker(UeSystem system) : base(system, Name.Ticker) {
            stats.Add("Dashed", new Stat(system.GetEntry<int>(978)));
            stats.Add("Grenades Eaten", new Stat(system.GetEntry<int>(986)));
            stats.Add("Exploded", new Stat(system.GetEntry<int>(987)));
        }
    }
}
