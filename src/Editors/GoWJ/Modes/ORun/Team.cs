/*
 * Groups two name-keyed Stat collections, main stats and kills, which the constructor creates
 * empty; Team itself never adds to them.
 */
namespace AfterLife.Editors.GoWJ.Modes.ORun
{
	using System.Collections.Generic;

	public class Team
	{
		protected SortedList<string, Stat> mainStats;
		protected SortedList<string, Stat> kills;

		public SortedList<string, Stat> MainStats
		{
			get { return mainStats; }
		}

		public SortedList<string, Stat> Kills
		{
			get { return kills; }
		}

		public Team()
		{
			mainStats = new SortedList<string, Stat>();
			kills = new SortedList<string, Stat>();
		}
	}
}
