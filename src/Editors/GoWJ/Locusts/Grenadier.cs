/*
 * Grenadier statistics: the base Locust entries plus frag grenade and ticker-feeding counters read
 * from entries 980, 991 and 992.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Grenadier : Locust {

        public Grenadier(UeSystem system) : base(system, Name.Grenadier) {
            stats.Add("Frag Grenades Thrown", new Stat(system.GetEntry<int>(980)));
            stats.Add("Frag Grenade Kills", new Stat(system.GetEntry<int>(991)));
            stats.Add("Tickers Fed", new Stat(system.GetEntry<int>(992)));
        }
    }
}
