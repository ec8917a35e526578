/*
 * Models one medal as a group of integer save entries with consecutive IDs, one entry per tier,
 * and converts between those entries and a single tier level. The static table is keyed by the
 * medal's first entry ID and supplies its name, objective and tier titles. A row shorter than six
 * strings gives a one-entry medal, and any longer row gives a four-entry medal. The constructor
 * works out the tier from which entries are non-zero, and setting Progress clamps the tier and
 * rewrites every entry as a 0/1 flag. Amount reads and writes the last entry directly, so it
 * shares state with Progress.
 */
using System;
using System.Collections.Generic;

using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ {
	public class Medal {
		/// <summary>
		/// Each tier's numeric value equals the number of tier entries marked earned, from NONE at
		/// 0 to ONYX at 4. UpdateStats uses that value as a count, and the Progress setter compares
		/// it against titleDescriptions.Length.
		/// </summary>
		public enum Tier {
			NONE,
			BRONZE,
			SILVER,
			GOLD,
			ONYX
		}
		
		/// <summary>
		/// Holds one entry per tier in ascending order, read from IDs firstID, firstID + 1 and so
		/// on. Its length is 1 or 4 and always equals titleDescriptions.Length.
		/// </summary>
		private UeEntry<int>[] stats;
		private string name;
		private string objective;
		private string[] titleDescriptions;
		/// <summary>
		/// Only the constructor derives this from the entries. Writing an entry through Amount
		/// leaves it unchanged.
		/// </summary>
		private Tier tier;
		
		/// <summary>
		/// Each row holds the name, then the objective, then one title per tier, so 3 strings mean
		/// one tier and 6 mean four. A row with 4 or 5 strings would still take the one-tier branch
		/// in the constructor. SortedList keeps the keys ascending, so PlayerData builds medals in
		/// ID order before sorting them by name.
		/// </summary>
		public static readonly SortedList<int, string[]> Localization = new SortedList<int, string[]> {
			{ 2, new string[]{ "Seriously Judgmental", "Earn Seriously Judgmental achievement.", "Seriously Judgmental" } },
			{ 4, new string[]{ "War Supporter", "Play in * Gears events.", "Socialite", "Man about Town", "Party Animal", "Head to Rehab" } },
			{ 9, new string[]{ "MVP", "Earn * MVP ribbons.", "Officer and a Gentleman", "All-Star Weekend", "Humblebragger", "His Royal Airness" } },
			{ 13, new string[]{ "Veteran", "Play * matches.", "Shell-Shocked", "Twitchtastic", "Been through Hell", "War Hero" } },
			{ 17, new string[]{ "Match Winner", "Win * matches.", "Meh", "Win-Bag", "Who's a Winner?", "Professional Victor" } },
			{ 21, new string[]{ "Headshot", "Get * headshots.", "Skeet Skeet", "Sharpshooter", "Headcase", "Patty Domes" } },
			{ 25, new string[]{ "Heavy Weapons", "Get * heavy weapon kills.", "Weight Problem", "Getting Heavy", "Whoa, That's Heavy", "Five Tons of Ouch" } },
			{ 29, new string[]{ "Explosives", "Get * explosive kills.", "Pow!", "Boom!!", "Kaboom!!!", "Mushroom Cloud!!!!" } },
			{ 33, new string[]{ "Finisher", "Get * executions in campaign.", "Eliminated", "Assassin", "Liquidated", "Angel of Death" } },
			{ 37, new string[]{ "Medic", "Revive * squadmates.", "Paramedic", "Ambulance Chaser", "He's Dead, Jim", "Dr. Awesome, M.D." } },
			{ 41, new string[]{ "Active Reloader", "* perfect active reloads.", "Good Timing", "Damage, Inc.", "Would You Like Bullets with That?", "Secret Sauce" } },
			{ 45, new string[]{ "Lancer", "Get * Lancer kills.", "Chainsaw Accident", "Chainsaw Debacle", "Chainsaw Fiasco", "Chainsaw Massacre" } },
			{ 49, new string[]{ "Hammerburst", "Get * Hammerburst kills.", "To Burst, Or Not To Burst", "HammerThirst", "You're the Nail", "Hammerburst Hero" } },
			{ 53, new string[]{ "Retro Lancer", "Get * Retro Lancer kills.", "Vintage", "Old-Fashioned", "Antique", "Retro is OP" } },
			{ 57, new string[]{ "Gnasher Shotgun", "Get * Gnasher Shotgun kills.", "Guh-Nasher", "Wall Bouncer", "Get Bodied", "Shotgun Nation" } },
			{ 61, new string[]{ "Sawed-off Shotgun", "Get * Sawed-off Shotgun kills.", "Both Barrels", "Closed Casketeer", "Lookin' Down the Barrel", "Wearin' Barrels" } },
			{ 65, new string[]{ "Pistols", "Get * pistol kills.", "Pea-Shooter", "Make My Day", "Revolver Solver", "Pistol-Packing Mama" } },
			{ 69, new string[]{ "Tripwire Crossbow", "Get * It's A Trap! ribbons.", "Not My Idea of Courage", "An Elegant Weapon", "That's No Moon", "Let's Blow This Thing" } },
			{ 73, new string[]{ "Markza", "Get * Markza kills.", "Marksman", "Trigger Man", "Confirmed Killer", "Master Camper" } },
			{ 77, new string[]{ "Classic Hammerburst", "Get * Classic Hammerburst kills.", "A Good Vintage", "Classically Trained", "Dilettante", "Stay Classy" } },
			{ 81, new string[]{ "Spotter", "Spot * enemies.", "Spotted Ya!", "Hey, He's Over Here!", "Human Lighthouse", "The Most Dangerous Game" } },
			{ 85, new string[]{ "Pyro", "Kill * enemies with fire.", "First Degree Burns", "Likes It Rare", "Hellfire", "Watch It All Burn" } },
			{ 89, new string[]{ "Grenade Master", "Kill * enemies with any grenade.", "Grenadier", "Pin-Puller", "Grenade Chef", "Frag King" } },
			{ 93, new string[]{ "Special Teams", "Get * map-based weapon kills.", "Nowhere Man", "Can Do It All", "Multi-Talented", "Master of Your Domain" } },
			{ 97, new string[]{ "Master-at-Arms", "Kill * enemies with starting weapons.", "Man-at-Arms", "Master-at-Arms", "Master-at-Arms Elite", "God-at-Arms" } },
			{ 101, new string[]{ "Rifleman", "Kill * enemies with starting rifles.", "Rifle Specialist", "Rifle Expert", "Rifle Artisan", "Rifle Master" } },
			{ 106, new string[]{ "Shock Trooper", "Earn * First Blood ribbons.", "Quick on the Trigger", "Mr. Itchy", "Bad Manners", "Up in Your Bidness" } },
			{ 146, new string[]{ "They're Coming!", "Welcome to OverRun! Completed one OverRun match.", "Be Gentle with Me" } },
			{ 153, new string[]{ "EPIC", "You are an employee of Epic Games, Inc.", "I am EPIC" } },
			{ 164, new string[]{ "Field Service", "Reach Level *.", "Good at Gears", "Honorary Fenix", "Super Elite", "Gears Deity" } },
			{ 168, new string[]{ "Gears of War 3 Developer", "You helped make this game possible.", "I Made This!" } },
			{ 223, new string[]{ "Embry Star", "Earn 20 Onyx Medals.", "Allfather" } },
			{ 230, new string[]{ "Survivalist", "Complete * sections without reloading from a checkpoint.", "Invisible Kid", "Tough Guy", "Survival Artist", "Inconceivable!" } },
			{ 234, new string[]{ "Doorman", "Manipulate * objects in campaign.", "What's This Button Do?", "Knob-Turner", "Are You the Keymaster?", "Press X to Jason" } },
			{ 238, new string[]{ "Search and Destroy", "Destroy * E-Hole Plugs or Generators in OverRun.", "Totaled", "In the Area", "COGmower", "Barbarian at the Gate" } },
			{ 242, new string[]{ "Fort Fixer", "Repair * fortification HP.", "Grease Monkey", "Come at Me, Bro", "Fixinator", "Don't Tase Me" } },
			{ 246, new string[]{ "Debuffer", "Debuff * times.", "Crystal Ball Rubber", "X-Ray Eyes", "On Your Knees!", "Chump Knocker" } },
			{ 250, new string[]{ "Ammo Giver", "Supply Ammo * times.", "Friend with Benefits", "Back-Scratcher", "Quid Pro Quo", "Magnificent Bastard" } },
			{ 254, new string[]{ "Healer", "As a Kantus, heal or revive * teammates in OverRun.", "Street Apothecary", "Bring Out Yer Dead!", "Bacon Saver", "Lover and Fighter" } },
			{ 258, new string[]{ "Tour of Duty", "Complete campaign on *.", "Medal of Duty", "Seen Some Action", "Combat Veteran", "General Chaos" } },
			{ 262, new string[]{ "Survivor", "Complete all 10 waves of Survival on * difficulty.", "Oxygen Addict", "Hard to Kill", "Black Chopper Watcher", "There Can Be Only One" } },
			{ 266, new string[]{ "Defender", "Defend the first E-Hole until Wave 5 a total of * times.", "Wave Ridin'", "Back Off, Sucka!", "Defensive Lineman", "Defender of the Hole" } },
			{ 270, new string[]{ "Coalition", "Kill * Locust in Survival.", "That's a Lotta Blood", "Bloodbather", "Killing Machine", "Fog of War" } },
			{ 274, new string[]{ "Horder", "Play * waves of Survival.", "Might Have a Problem", "Seeking Help", "Certified Horder", "Kind of a Big Deal" } },
			{ 278, new string[]{ "Lockdown", "Defend * Generators in OverRun.", "Defense in Depth", "Billy Blockade", "Locust FAIL", "Slave to the COG" } },
			{ 282, new string[]{ "Fort Destroyer", "Destroy * fortifications in OverRun.", "Wrecking Ball", "Master of Disaster", "Welcome to Smashtown", "Loot Brute" } },
			{ 286, new string[]{ "Anarchist", "Stun * opponents as a Wretch.", "Needs a Breath Mint", "Head-Turner", "Truly Wretched", "Master Orator" } },
			{ 290, new string[]{ "Slayer", "Kill * opponents as COG or Locust.", "Body Counter", "Noobicide", "Captain Bodybag", "Space Cowboy" } },
			{ 294, new string[]{ "Champion", "Play as a 2nd Tier Locust * times.", "Bench Warmer", "Bag of Awesome", "Wreckin' Shop", "Beastmaster" } },
			{ 298, new string[]{ "Melee Master", "Kill * opponents with melee.", "Punched Out", "Mortal Combatant", "Smash Brother", "God Hands" } },
			{ 304, new string[]{ "VIP", "Signed up for VIP membership.", "VIP" } },
			{ 305, new string[]{ "Epic Reaper", "Killed the Epic Reaper in an online match.", "Slayer of Samael" } }
		};
		
		/// <summary>
		/// Number of table rows; PlayerData sizes its medal array with it and fills the array from
		/// the same keys.
		/// </summary>
		public static int Count {
			get {
				return Localization.Count;
			}
		}
		
		public string Name {
			get {
				return name;
			}
		}
		
		public string Objective {
			get {
				return objective;
			}
		}
		
		public string[] TitleDescriptions {
			get {
				return titleDescriptions;
			}
		}
		
		/// <summary>
		/// Reads and writes the last tier entry, which is the only entry for a one-tier medal. The
		/// Progress setter rewrites this entry to 0 or 1, so a value assigned here before setting
		/// Progress is lost.
		/// </summary>
		public int Amount {
			get {
				return stats[stats.Length - 1].Value;
			}
			set {
				stats[stats.Length - 1].Value = value;
			}
		}
		
		public Tier Progress {
			get {
				return tier;
			}
			set {
				// A one-tier medal has titleDescriptions.Length 1, so assigning GOLD (3) stores
				// BRONZE (1), while a four-tier medal accepts up to ONYX. A negative value passes
				// through unchanged, and UpdateStats then sets every entry to 0.
				if ((int)value > titleDescriptions.Length)
					tier = (Tier)titleDescriptions.Length;
				else
					tier = value;
				
				// Runs after tier is updated so that the entries mirror the clamped value.
				UpdateStats();
			}
		}
		
		/// <summary>
		/// Returns the title for a zero-based tier index; any index outside 0 to
		/// TitleDescriptions.Length - 1 throws IndexOutOfRangeException.
		/// </summary>
		public string this[int i] {
			get {
				return titleDescriptions[i];
			}
		}
		
		/// <summary>
		/// firstID must be a table key, otherwise the SortedList indexer throws
		/// KeyNotFoundException before anything is read.
		/// </summary>
		public Medal(UeSystem system, int firstID) {
			string[] locale = Localization[firstID];
				
			name = locale[0];
			objective = locale[1];
			
			if (locale.Length < 6) {
				stats = new UeEntry<int>[1];
				titleDescriptions = new string[1];
			} else {
				stats = new UeEntry<int>[4];
				titleDescriptions = new string[4];
			}
			
			// Entry i uses ID firstID + i and takes its title from row string 2 + i, because
			// strings 0 and 1 are the name and objective.
			for (int i = 0; i < stats.Length; i++) {
				stats[i] = system.GetEntry<int>(firstID + i);
				titleDescriptions[i] = Localization[firstID][2 + i];
				
				// The tier ends up at the highest non-zero entry, whatever the lower entries hold:
				// [1, 1, 0, 0] gives SILVER, [0, 0, 5, 0] gives GOLD, and all zeros leave NONE.
				if (stats[i].Value > 0)
					tier = (Tier) (i + 1);
			}
		}
		
		/// <summary>
		/// Writes the tier as flags, with 1 for indexes below tier and 0 for the rest. A four-tier
		/// medal set to SILVER gets [1, 1, 0, 0], which the constructor's scan reads back as
		/// SILVER.
		/// </summary>
		private void UpdateStats() {
			for (int i = 0; i < stats.Length; i++)
				stats[i].Value = (i < (int) tier) ? 1 : 0;
		}
	}
}
