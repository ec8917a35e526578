/*
 * Engineer statistics: the base class entries plus two counters, each reading its listed entry
 * (894 or 906) for overrun and the next entry otherwise.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Classes {
    public class Engineer : Class {

        public Engineer(UeSystem system, bool overrun) : base(system, Name.Engineer, overrun) {
            int index = overrun ? 0 : 1;

            stats.Add("Sentries Deployed", new Stat(system.GetEntry<int>(894 + index)));
            stats.Add("Sentry Kills", new Stat(system.GetEntry<int>(906 + index)));
        }
    }
}
