/*
 * Describes one ribbon as a single integer save entry with a display name and description looked
 * up by that entry's ID. Ribbon inherits the entry wrapper Stat, so its value is read and written
 * through Stat.Value. The static table supplies both the text and the set of IDs that PlayerData
 * loads. The text is fixed at construction and exposed without setters.
 */
using System.Collections.Generic;

using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ {
	/// <summary>
	/// Adds only read-only text to Stat; every value edit goes through the inherited Value property
	/// to the wrapped entry.
	/// </summary>
	public class Ribbon : Stat {
		/// <summary>
		/// Maps each entry ID to {name, description}. The rows are written out of numeric order,
		/// but SortedList keeps its keys ascending, so PlayerData enumerates the IDs from smallest
		/// to largest. A repeated key would make the initializer's Add throw ArgumentException when
		/// the type is initialized, so each ID may appear only once. Some names, such as MVP and
		/// Spotter, also appear in Medal's table under different IDs, because the two tables are
		/// keyed separately.
		/// </summary>
		public static readonly SortedList<int, string[]> Localization = new SortedList<int, string[]> {
			{ 8, new string[]{ "MVP", "Highest point total for the match." } },
			{ 105, new string[]{ "First Blood", "Earned the first kill of the round." } },
			{ 110, new string[]{ "Clusterluck", "Killed multiple opponents or enemies with one grenade." } },
			{ 111, new string[]{ "Retribution", "Killed your nemesis." } },
			{ 112, new string[]{ "Death from Beyond", "Killed an opponent or an enemy after you have died." } },
			{ 113, new string[]{ "The Unicorn", "Killed 25 opponents or enemies without dying." } },
			{ 114, new string[]{ "Invincible", "Killed 20 opponents or enemies without dying." } },
			{ 115, new string[]{ "Unstoppable", "Killed 15 opponents or enemies without dying." } },
			{ 116, new string[]{ "Rampage", "Killed 10 opponents or enemies without dying." } },
			{ 117, new string[]{ "Spree", "Killed 5 opponents or enemies without dying." } },
			{ 118, new string[]{ "Executive Assistant", "Assisted 10 kills in a round." } },
			{ 162, new string[]{ "Lumberjack", "Chainsawed 3 opponents or enemies in a row." } },
			{ 163, new string[]{ "Charge!", "Retro charged 3 opponents or enemies in a row." } },
			{ 119, new string[]{ "F.I.F.O.", "First to die in a round." } },
			{ 120, new string[]{ "Team Player", "Most assists in a match." } },
			{ 130, new string[]{ "Coup de Grace", "Final kill of the match." } },
			{ 129, new string[]{ "Military Intelligence", "3 opponents spotted ending in a kill." } },
			{ 131, new string[]{ "Gold", "1st in a Free For All match." } },
			{ 132, new string[]{ "Silver", "2nd in a Free For All match." } },
			{ 133, new string[]{ "Bronze", "3rd in a Free For All match." } },
			{ 121, new string[]{ "Takin' You with Me", "Killed an opponent or an enemy after being grenade tagged." } },
			{ 122, new string[]{ "Boombardier", "Killed multiple enemies with a single Boomshot blast." } },
			{ 123, new string[]{ "Nothin' but Bits", "Killed multiple enemies with one Sawed-off Shotgun blast." } },
			{ 124, new string[]{ "Roadblock", "Stopped a Retro charge with the Sawed-off Shotgun." } },
			{ 125, new string[]{ "Oscar Mike", "Killed a Roadie Running opponent or enemy with a headshot." } },
			{ 126, new string[]{ "Headless Evadesman", "Killed an evading opponent or enemy with a headshot." } },
			{ 140, new string[]{ "Ole!", "Grenade tagged a Retro charging opponent." } },
			{ 138, new string[]{ "Hat Trick", "Scored 3 headshots in a row without dying." } },
			{ 139, new string[]{ "You're It!", "Tagged grenade kill from over 50 feet." } },
			{ 134, new string[]{ "The Double", "Killed 2 opponents quickly in a row." } },
			{ 135, new string[]{ "The Triple", "Killed 3 opponents quickly in a row." } },
			{ 136, new string[]{ "The Quad", "Killed 4 opponents quickly in a row." } },
			{ 137, new string[]{ "The Grayson", "Killed 5 opponents quickly in a row." } },
			{ 141, new string[]{ "Flawless Victory", "Won a match with no deaths and 10+ kills." } },
			{ 142, new string[]{ "In the Black", "More kills than deaths in a match." } },
			{ 143, new string[]{ "Smooth Operator", "Highest K/D ratio in a match." } },
			{ 144, new string[]{ "Artful Dodger", "Fewest deaths in a match." } },
			{ 145, new string[]{ "Rough Day", "Most deaths in a match." } },
			{ 147, new string[]{ "Nemesis", "Killed the same opponent 5 times." } },
			{ 148, new string[]{ "William Tell Overture", "1 Torque Bow headshot, followed by a direct hit kill." } },
			{ 149, new string[]{ "Hail Mary", "Boomshot kill from over 100 feet." } },
			{ 151, new string[]{ "Vengeance Is Yours", "Revenge-killed your last killer." } },
			{ 154, new string[]{ "Evasive", "Least damage taken in a match." } },
			{ 155, new string[]{ "Contender", "Most melee hits in a match." } },
			{ 156, new string[]{ "Spray and Pray", "Most blindfire kills in a match." } },
			{ 157, new string[]{ "Headmaster", "Most headshot kills in a match." } },
			{ 158, new string[]{ "Carmine's Star", "Most headshot deaths in a match." } },
			{ 159, new string[]{ "Grenadier", "Most grenade kills in a match." } },
			{ 160, new string[]{ "Sureshot", "Most pistol kills in a match." } },
			{ 169, new string[]{ "Shut It Down!", "Ended an opponent's kill streak." } },
			{ 170, new string[]{ "Death from Above", "Killed multiple opponents with a single HOD blast." } },
			{ 302, new string[]{ "Special Delivery", "Killed an opponent with a bag & tag." } },
			{ 303, new string[]{ "No, Wait!", "Killed a player while they reloaded." } },
			{ 161, new string[]{ "Participant", "Earned no other ribbons in a match." } },
			{ 171, new string[]{ "Close Shave", "Won a match with a margin of 1." } },
			{ 172, new string[]{ "Death Blossom", "Killed 5 consecutive opponents or enemies while blindfiring." } },
			{ 173, new string[]{ "Capper", "Most points captured in a match." } },
			{ 174, new string[]{ "Born Leader", "Stay in the lead for the entire match." } },
			{ 175, new string[]{ "Breaker Breaker", "Most capture points broken." } },
			{ 176, new string[]{ "Dominator", "Won a match with all three points captured." } },
			{ 177, new string[]{ "Opportunity Knocks", "Killed 10 players while they took damage from another player." } },
			{ 178, new string[]{ "Ew, Sticky", "Killed 5 players with a direct sticky grenade hit." } },
			{ 179, new string[]{ "Codependent", "Killed multiple opponents with a grenade stuck to the player." } },
			{ 180, new string[]{ "Fire Walk With Me", "Killed 5 players with fire without dying." } },
			{ 181, new string[]{ "Pop Goes the Weasel", "Blew up 3 enemies at once (Ticker)." } },
			{ 182, new string[]{ "Indigestion", "Killed an enemy with a swallowed grenade (Ticker)." } },
			{ 183, new string[]{ "Stunner", "Multiple enemies you stunned were killed (Wretch)." } },
			{ 184, new string[]{ "Team Shaman", "Healed 4 teammates at once (Kantus)." } },
			{ 185, new string[]{ "Team Savior", "Revived 3 teammates at once (Kantus)." } },
			{ 186, new string[]{ "Homewrecker", "Destroyed 5 fortifications in a round." } },
			{ 187, new string[]{ "Sample Platter", "Played as 5 different Locust in a round." } },
			{ 188, new string[]{ "Point Monster", "Earned the most points in the round while playing as Locust." } },
			{ 189, new string[]{ "Right Place, Right Time", "Killed 5 Locust with your well placed Sentry." } },
			{ 190, new string[]{ "Tunnel Rat", "Dug under a COG fortification and damaged the objective." } },
			{ 191, new string[]{ "Battering Ram", "Dealt 50% of damage to the generator in one round of OverRun." } },
			{ 192, new string[]{ "Oakley", "Kicked a Ticker and shoot it out of the air." } },
			{ 193, new string[]{ "Beg Your Pardon", "Chainsawed a Kantus while it was healing." } },
			{ 194, new string[]{ "One Beast Army", "Destroy all 3 objectives in an Overrun round." } },
			{ 195, new string[]{ "Spotter", "5 Spot Grenade tagged enemies killed in a round of OverRun." } },
			{ 196, new string[]{ "HMO", "Restored 20,000 points of health to your teammates." } },
			{ 197, new string[]{ "Chain of Command", "Killed 5 enemies debuffed by a Scout." } },
			{ 198, new string[]{ "Iron Curtain", "Protected the generator for 10 minutes." } },
			{ 199, new string[]{ "Grenade Feeder", "Fed 3 tickers a grenade." } },
			{ 200, new string[]{ "Insatiable", "Ate 10 grenades." } },
			{ 201, new string[]{ "One More Thing...", "Killed multiple players with a frag grenade while DBNO." } },
			{ 202, new string[]{ "Tree House Predator", "Killed a Scout on a perch." } },
			{ 203, new string[]{ "Stay Down", "Melee-killed a Wretch while it's climbing." } },
			{ 204, new string[]{ "Brute Force", "Melee-killed a Corpser while it's attacking an objective." } },
			{ 205, new string[]{ "Paving The Way", "Destroyed a sentry while burrowed." } },
			{ 206, new string[]{ "That Loving Healing", "Healed a Kantus who is healing another team member." } },
			{ 207, new string[]{ "Scoutmaster", "Headshotted a Scout with the Breechshot." } },
			{ 208, new string[]{ "Nice Try", "Won a chainsaw duel against a buffed Medic." } },
			{ 209, new string[]{ "Spinning Plates", "Gibbed 3 COG  with a single Spin-Shield use." } },
			{ 210, new string[]{ "Slaughterhouse", "Killed a COG with reflected bullets." } },
			{ 211, new string[]{ "Nick Of Time", "Destroyed the objective with 10 seconds remaining." } },
			{ 212, new string[]{ "Survivor", "Completed all 10 waves of a Survival match." } },
			{ 213, new string[]{ "Nice Suit", "Killed 10 enemies with a Silverback." } },
			{ 214, new string[]{ "And the Kick Is Up!", "Kicked 5 small enemies." } },
			{ 215, new string[]{ "Pull!", "Killed a ground bursting enemy in the air." } },
			{ 216, new string[]{ "Plug That Hole", "Closed an E-Hole with explosives." } },
			{ 217, new string[]{ "Flamebroiled", "Killed 3 enemies in a row with the Scorcher." } },
			{ 218, new string[]{ "Rage Denied", "Killed an enraged Rager with a melee attack." } },
			{ 219, new string[]{ "Shish-kashot", "Killed at least two enemies with a single OneShot round." } },
			{ 220, new string[]{ "None Shall Pass", "Killed 10 enemies in a row with Troika, Chaingun or Mulcher." } },
			{ 221, new string[]{ "I'm Your Huckleberry", "Killed 5 enemies in a row with any type of pistol." } },
			{ 222, new string[]{ "Once More Unto The Breech", "Killed 5 enemies in a row with the Breechshot." } },
			{ 224, new string[]{ "It's A Trap!", "Killed multiple enemies with a single Tripwire Crossbow shot." } },
			{ 225, new string[]{ "Can I Kick It?", "Mantle kicked 5 enemies resulting in a kill." } }
		};
		
		/// <summary>
		/// Filled once from the table by GetLocalization and never changed afterwards.
		/// </summary>
		private string name;
		private string description;
		
		/// <summary>
		/// PlayerData sizes its ribbon array with this count and fills the array by enumerating the
		/// same keys, so the two always agree.
		/// </summary>
		public static int Count {
			get {
				return Localization.Count;
			}
		}

		/// <summary>
		/// The base constructor runs first and stores entry, which GetLocalization needs for its
		/// lookup. An entry whose ID is missing from the table makes the SortedList indexer throw
		/// KeyNotFoundException, and no Ribbon is created.
		/// </summary>
		public Ribbon(UeEntry<int> entry) : base(entry) {
			GetLocalization();
		}
		
		/// <summary>
		/// PlayerData uses this as the sort key for its ribbon array.
		/// </summary>
		public string Name {
			get {
				return name;
			}
		}
		
		public string Description {
			get {
				return description;
			}
		}
		
		/// <summary>
		/// Looks up the row by the ID of the entry field inherited from Stat. Name comes from index
		/// 0 and Description from index 1, so every row needs at least two strings.
		/// </summary>
		private void GetLocalization() {
			string[] locale = Localization[entry.ID];
			name = locale[0];
			description = locale[1];
		}
	}
}
