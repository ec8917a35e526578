/*
 * Serapede statistics: the base Locust entries plus one extra counter at entry 998.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Locusts {
    public class Serapede : Locust {

        public Serapede(UeSystem system) : base(system, Name.Serapede) {
            stats.Add("Reared-Up Kills", new Stat(system.GetEntry<int>(998)));
        }
    }
}
