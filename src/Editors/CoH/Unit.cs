using System;

namespace AfterLife.Editors.CoH
{
	/// <summary>
	///   Represents an unit.
	/// </summary>
	public class Unit : Character
	{
		#region Fields
		private bool unlocked;

		private byte amount;
		private byte maxAmount;

		private byte iD;
		#endregion

		#region Properties (Public)
		/// <summary>
		///   Gets the tier.
		/// </summary>
		/// <value>
		///   The tier.
		/// </value>
		public UnitTier Tier { get; private set; }

		/// <summary>
		///   Gets the name.
		/// </summary>
		/// <value>
		///   The name.
		/// </value>
		public string Name { get; private set; }

		/// <summary>
		///   Gets a value indicating whether this <see cref="Unit" /> is unlocked.
		/// </summary>
		/// <value>
		///   <c>true</c> if unlocked; otherwise, <c>false</c>.
		/// </value>
		public bool Unlocked
		{
			get { return unlocked; }
			set { unlocked = value; }
		}

		/// <summary>
		///   Gets or sets the amount of minions.
		/// </summary>
		/// <value>
		///   The amount of minions.
		/// </value>
		public byte Amount
		{
			get { return amount; }
			// Values above MaxAmount are clamped, including those read from a save. Core units
			// always end up at 0.
			set { amount = value > maxAmount ? maxAmount : value; }
		}

		/// <summary>
		///   Gets the maximum amount of minions.
		/// </summary>
		/// <value>
		///   The maximum amount of minions.
		/// </value>
		public byte MaxAmount
		{
			get { return maxAmount; }
		}

		/// <summary>
		///   Gets the ID.
		/// </summary>
		/// <value>
		///   The ID.
		/// </value>
		public byte ID
		{
			get { return iD; }
		}
		#endregion

		#region Constructors (Public)
		/// <summary>
		///   Initializes a new instance of the <see cref="Unit" /> class.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="name">The name.</param>
		/// <param name="iD">The ID.</param>
		public Unit(UnitTier tier, string name, byte iD)
		{
			Tier = tier;
			Name = name;
			this.iD = iD;

			// Tier combinations not listed keep a maximum of 0.
			switch (tier)
			{
				case UnitTier.Core:
					maxAmount = 0;
					break;

				case UnitTier.Elite:
					maxAmount = 10;
					break;

				case UnitTier.Champion:
				case UnitTier.Elite | UnitTier.Special:
					maxAmount = 5;
					break;

				case UnitTier.Champion | UnitTier.Special:
					maxAmount = 3;
					break;
			}
		}
		#endregion

		#region Methods (Public, Override)
		/// <summary>
		///   Returns the next experience required to level the character.
		/// </summary>
		/// <returns>
		///   The next experience required to level the character.
		/// </returns>
		public override int GetNextExperience()
		{
			int type;

			// Special is stripped, so special units share their base tier's row. Any other
			// combination throws.
			switch (Tier & ~UnitTier.Special)
			{
				case UnitTier.Core:
					type = 0;
					break;

				case UnitTier.Elite:
					type = 1;
					break;

				case UnitTier.Champion:
					type = 2;
					break;

				default:
					throw new Exception("");
			}

			// The table has four columns, so levels 1 to 4 return the entry minus one (Elite level
			// 2 gives 999). Level 5 and above return the last column, and level 0 throws.
			if (level <= NextExperiences.GetUpperBound(1) + 1)
			{
				return NextExperiences[type, level - 1] - 1;
			}

			return NextExperiences[type, NextExperiences.GetUpperBound(1)];
		}
		#endregion

		#region Methods (Public)
		/// <summary>
		///   Maxes the units stats out.
		/// </summary>
		public void Max()
		{
			unlocked = true;
			// The level must be set before the experience lookup. Level 5 yields the full cap, for
			// example 2920 for Champion.
			level = 5;
			experience = GetNextExperience();
			amount = maxAmount;
		}

		/// <summary>
		///   Resets the units stats.
		/// </summary>
		public void Reset()
		{
			unlocked = false;
			level = 1;
			experience = 0;
			amount = 0;
		}
		#endregion

		#region Fields (Static)
		/// <summary>
		///   The required experiences to level.
		/// </summary>
		static int[,] NextExperiences =
		{
			{40, 300, 760, 2000},
			{360, 1000, 1660, 2680},
			{800, 1400, 2200, 2920}
		};
		#endregion
	}
}
