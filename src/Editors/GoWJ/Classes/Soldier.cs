/*
 * Soldier statistics: the base class entries plus four counters at 892, 900, 902 and 904, each
 * read one entry higher when overrun is false.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Classes {
    public class Soldier : Class {

        public Soldier(UeSystem system, bool overrun) : base(system, Name.Soldier, overrun) {
            int index = overrun ? 0 : 1;

            stats.Add("Ammo Boxes Deployed", new Stat(system.GetEntry<int>(892 + index)));
            stats.Add("Ammo Suplied", new Stat(system.GetEntry<int>(900 + index)));
            stats.Add("Own Ammo Replenished", new Stat(system.GetEntry<int>(902 + index)));
            stats.Add("Ally Ammo Replenished", new Stat(system.GetEntry<int>(904 + index)));
        }
    }
}
