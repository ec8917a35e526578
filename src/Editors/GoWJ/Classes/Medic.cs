/*
 * Medic statistics: the base class entries plus four counters at 576, 579, 896 and 916, each read
 * one entry higher when overrun is false.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Classes {
    public class Medic : Class {

        public Medic(UeSystem system, bool overrun) : base(system, Name.Medic, overrun) {
            int index = overrun ? 0 : 1;

            stats.Add("Ally Health Replenished", new Stat(system.GetEntry<int>(576 + index)));
            stats.Add("Allies Revived", new Stat(system.GetEntry<int>(579 + index)));
            stats.Add("Stim-Gas Grenades Deployed", new Stat(system.GetEntry<int>(896 + index)));
            stats.Add("Own Health Replenished", new Stat(system.GetEntry<int>(916 + index)));
        }
    }
}
