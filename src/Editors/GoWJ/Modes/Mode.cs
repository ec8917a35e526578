/*
 * Base for the mode stat classes: it owns the name-keyed main stats list, sized by the subclass,
 * which fills it by overriding and calling ReadMainStats.
 */
using System.Collections.Generic;
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Modes
{
    public abstract class Mode
    {
        protected SortedList<string, Stat> mainStats;
        public SortedList<string, Stat> MainStats
        {
            get { return mainStats; }
        }
        public Mode(int mainStatsCount)
        {
            mainStats = new SortedList<string, Stat>(mainStatsCount);
        }
        protected virtual void ReadMainStats(UeSystem system)
        {
        }
    }
}
