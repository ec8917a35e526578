/*
 * Kantus statistics: the base Locust entries plus three ally-support counters read from entries
 * 993 to 995, in that order.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Kantus : Locust {

        public Kantus(UeSystem system) : base(system, Name.Kantus) {
            stats.Add("Ally Health Replenished", new Stat(system.GetEntry<int>(993)));
            stats.Add("Allied Healed", new Stat(system.GetEntry<int>(994)));
            stats.Add("Allies Revived", new Stat(system.GetEntry<int>(995)));
        }
    }
}
