/*
 * Scout statistics: the base class entries plus four counters at 582, 584, 898 and 918, each read
 * one entry higher when overrun is false.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Classes {
    public class Scout : Class {

        public Scout(UeSystem system, bool overrun) : base(system, Name.Scout, overrun) {
            int index = overrun ? 0 : 1;

            stats.Add("Enemies Spotted", new Stat(system.GetEntry<int>(582 + index)));
            stats.Add("Debuffed Kills", new Stat(system.GetEntry<int>(584 + index)));
            stats.Add("Spot Grenades Deployed", new Stat(system.GetEntry<int>(898 + index)));
            stats.Add("Climbed", new Stat(system.GetEntry<int>(918 + index)));
        }
    }
}
