namespace AfterLife.Editors.CoH
{
	/// <summary>
	///   Represents the hero.
	/// </summary>
	public class Hero : Character
	{
		#region Properties (Public)
		/// <summary>
		///   Gets or sets the amount of units on the battlefield.
		/// </summary>
		/// <value>
		///   The amount of units on the battlefield.
		/// </value>
		public int UnitsOnBattlefield { get; set; }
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
			// Valid from level 1 upward; level 0 or below indexes -1 and throws. Levels 1 to 9
			// return the table entry minus one (level 1 gives 99). Level 10 and above return 2800
			// unchanged.
			if (level <= NextExperiences.Length)
			{
				return NextExperiences[level - 1] - 1;
			}

			return NextExperiences[NextExperiences.Length - 1];
		}
		#endregion

		#region Fields (Static)
		/// <summary>
		///   The required experiences to level.
		/// </summary>
		static int[] NextExperiences = {100, 220, 480, 820, 1200, 1400, 1920, 2520, 2800};
		#endregion
	}
}
