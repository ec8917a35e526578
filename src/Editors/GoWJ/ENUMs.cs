/*
 * Enumerations naming unlockable kinds and the weapons of each game mode. Each member takes its
 * implicit zero-based value from its position, so inserting or reordering members renumbers every
 * member after it.
 */
namespace AfterLife.Editors.GoWJ
{
	/// <summary>
	///   Unlockable types.
	/// </summary>
	public enum UnlockableType
	{
		Character,
		CharacterSkins,
		WeaponSkins
	}
}


namespace AfterLife.Editors.GoWJ.Modes.Weapons
{
	/// <summary>
	///   Campaign weapons.
	/// </summary>
	public enum WeaponsCampaign
	{
		LancerRifle,
		HammerburstRifle,
		SnubPistol,
		Boomshot,
		Scorcher,
		TorqueBow,
		Cleaver,
		Digger,
		Mulcher,
		Mortar,
		Longshot,
		OneShot,
		GorgonPistol,
		BoltokPistol,
		RetroLancerRifle,
		GnasherShotgun,
		SawedOffShotgun,
		TripwireCrossbow,
		Breechshot,
		Markza,
		Booshka,
		Other
	}

	/// <summary>
	///   Execution weapons.
	/// </summary>
	public enum WeaponsExecutions
	{
		/// <summary>
		/// The same weapon has different values across these enums, so GnasherShotgun is 0 here, 15
		/// in WeaponsCampaign and 14 in WeaponsVersus. Values must not be cast from one enum to
		/// another.
		/// </summary>
		GnasherShotgun,
		BoltokPistol,
		TorqueBow,
		Longshot,
		GorgonPistol,
		Boomshot,
		Digger,
		OneShot,
		Scorcher,
		Mortar,
		RetroLancer,
		SawedOffShotgun,
		LancerRifle,
		HammerburstRifle,
		Mulcher,
		Cleaver,
		Breechshot,
		Booshka,
		Markza,
		TripwireCrossbow,
		SnubPistol,
		Turret,
		Silverback,
		FragGrenade,
		IncendiaryGrenade,
		InkGrenade,
		StimGasGrenade
	}

	/// <summary>
	///   Weapons in Overrun (Gears of War Judgment Campaign).
	/// </summary>
	public enum WeaponsSO
	{
		/// <summary>
		/// Values run from LancerRifle = 0 to FragGrenade = 12.
		/// </summary>
		LancerRifle, SnubPistol, GnasherShotgun, SawedOffShotgun, Markza, Booshka, RepairTool, LancerRifleLocust, GnasherShotgunLocust, BreechshotLocust, ClassicHammerburstLocust, Turret, FragGrenade
	};

	/// <summary>
	///   Weapons in Horde and War (Gears of War Judgment Multiplayer).
	/// </summary>
	public enum WeaponsVersus
	{
		LancerRifle,
		HammerburstRifle,
		SnubPistol,
		Boomshot,
		Scorcher,
		TorqueBow,
		Digger,
		Vulcan,
		Mulcher,
		Mortar,
		Longshot,
		OneShot,
		HammerOfDawn,
		RetroLancerRifle,
		GnasherShotgun,
		SawedOffShotgun,
		Breechshot,
		Markza,
		Booshka,
		ClassisHammerburst,
		Turret,
		FragGrenade,
		IncendiaryGrenade,
		InkGrenade,
		StimGasGrenade,
		SpotGrenade
	}
}
