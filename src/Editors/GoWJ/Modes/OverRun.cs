/*
 * Loads one mode's statistics from a UeSystem. ReadMainStats fills the seven-entry main stats list
 * first. Six match counters are then read from fixed entry IDs, and finally the two teams are
 * built, each reading its own entries from the same system. The int properties read and write
 * through their Stat objects, and the team properties pick each team out of a two-element array by
 * position.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ.Modes
{
    public class OverRun : Mode
    {
        /// <summary>
        /// Equals the seven Add calls in ReadMainStats and is used only as the initial capacity of
        /// mainStats.
        /// </summary>
        private const int MainStatsCount = 7;
        private Stat matchesPlayed;
        private Stat matchesWon;
        private Stat matchesLost;
        private Stat matchMVPs;
        private Stat matchesDrawn;
        private Stat battlePointsEarned;
        /// <summary>
        /// Index 0 holds the TeamCOG and index 1 the TeamLocust. The properties below rely on that
        /// order, because a wrong type at either index makes their as cast return null.
        /// </summary>
        private ORun.Team[] teams;

        public ORun.TeamCOG TeamCOG
        {
            get { return teams[0] as ORun.TeamCOG; }
        }
        public ORun.TeamLocust TeamLocust
        {
            get { return teams[1] as ORun.TeamLocust; }
        }

        public int MatchesPlayed
        {
            get { return matchesPlayed.Value; }
            set { matchesPlayed.Value = value; }
        }
        public int MatchesWon
        {
            get { return matchesWon.Value; }
            set { matchesWon.Value = value; }
        }
        public int MatchesLost
        {
            get { return matchesLost.Value; }
            set { matchesLost.Value = value; }
        }
        public int MatchMVPs
        {
            get { return matchMVPs.Value; }
            set { matchMVPs.Value = value; }
        }
        public int MatchesDrawn
        {
            get { return matchesDrawn.Value; }
            set { matchesDrawn.Value = value; }
        }
        public int BattlePointsEarned
        {
            get { return battlePointsEarned.Value; }
            set { battlePointsEarned.Value = value; }
        }

        public OverRun(UeSystem system)
            : base(MainStatsCount)
        {
            // Fills mainStats, which the base constructor left empty.
            ReadMainStats(system);
            matchesPlayed = new Stat(system.GetEntry<int>(503));
            matchesWon = new Stat(system.GetEntry<int>(508));
            matchesLost = new Stat(system.GetEntry<int>(513));
            matchMVPs = new Stat(system.GetEntry<int>(518));
            matchesDrawn = new Stat(system.GetEntry<int>(520));
            battlePointsEarned = new Stat(system.GetEntry<int>(521));
            teams = new ORun.Team[]
            {
                new ORun.TeamCOG(system),
                new ORun.TeamLocust(system)
            };
        }

        /// <summary>
        /// Each ID here is two above the matching Campaign entry, for example Kills 445 against 443
        /// and Grenade Kills 555 against 553.
        /// </summary>
        protected override void ReadMainStats(UeSystem system)
        {
            mainStats.Add("Kills", new Stat(system.GetEntry<int>(445)));
            mainStats.Add("Deaths", new Stat(system.GetEntry<int>(452)));
            mainStats.Add("Headshots", new Stat(system.GetEntry<int>(459)));
            mainStats.Add("Players Spotted", new Stat(system.GetEntry<int>(467)));
            mainStats.Add("Pistol Kills", new Stat(system.GetEntry<int>(476)));
            mainStats.Add("Explosive Kills", new Stat(system.GetEntry<int>(487)));
            mainStats.Add("Grenade Kills", new Stat(system.GetEntry<int>(555)));
        }
    }
}
