/*
 * Models one campaign's editable state: a hero, eight units, ten artifacts, elapsed time and three
 * 16-bit resource counters. The constructor takes a set number from 0 to 4, which picks one row of
 * each of the two static name tables, and builds every unit and artifact from that row. Max and
 * Reset each run four group methods in turn, writing fixed values to the hero and resources and
 * passing unit changes on to each Unit. The sorted-name methods copy a row before sorting it, so
 * the shared tables keep their order.
 */
using System;

namespace AfterLife.Editors.CoH {

    /// <summary>
    /// Holds an artifact's display name, fixed at construction, and an unlock flag. The flag starts
    /// false because the constructor leaves the bool field at its default.
    /// </summary>
    public class Artifact {

        private string name;
        private bool unlocked;

        public string Name {
            get {
                return name;
            }
        }

        public bool Unlocked {
            get {
                return unlocked;
            }
            set {
                unlocked = value;
            }
        }

        public Artifact(string name) {
            this.name = name;
        }
    }

    public class Campaign {

        private Hero hero;
        /// <summary>
        /// After construction this holds eight units: positions 0–2 are Core, 3–4 Elite, 5–6
        /// Champion, and 7 is the set's special unit.
        /// </summary>
        private Unit[] units;
        private Artifact[] artifacts;

        /// <summary>
        /// Set number chosen at construction; it is used only as the row index into UnitNames and
        /// ArtifactNames.
        /// </summary>
        private int iD;
        private int time;
        /// <summary>
        /// The resources are ushort, so each one ranges from 0 to 65535 and nothing set through the
        /// properties can leave that range.
        /// </summary>
        private ushort gold;
        private ushort ore;
        private ushort rubies;

        public Hero Hero {
            get {
                return hero;
            }
        }

        public Unit[] Units {
            get {
                return units;
            }
        }

        public Artifact[] Artifacts {
            get {
                return artifacts;
            }
        }

        public int Time {
            get {
                return time;
            }
            set {
                time = value;
            }
        }

        public ushort Gold {
            get {
                return gold;
            }
            set {
                gold = value;
            }
        }

        public ushort Ore {
            get {
                return ore;
            }
            set {
                ore = value;
            }
        }

        public ushort Rubies {
            get {
                return rubies;
            }
            set {
                rubies = value;
            }
        }

        /// <summary>
        /// An iD outside 0–4 makes the first UnitNames[iD] lookup throw IndexOutOfRangeException
        /// before units is assigned. The third Unit argument runs 0, 1, 2, 3, 4, 6, 7 for the first
        /// seven units. The last unit gets 5 with Special|Elite when iD is 0 or 3, and 8 with
        /// Special|Champion otherwise. For example, iD 1 makes Sword Master a Special|Champion with
        /// 8, while iD 0 makes Unicorn a Special|Elite with 5.
        /// </summary>
        public Campaign(int iD) {
            this.iD = iD;

            // Initialization of Hero
            hero = new Hero();

            // Initialization of Units
            units = new Unit[8]
            {
                    new Unit(UnitTier.Core, UnitNames[iD][0], 0),
                    new Unit(UnitTier.Core, UnitNames[iD][1], 1),
                    new Unit(UnitTier.Core, UnitNames[iD][2], 2),
                    new Unit(UnitTier.Elite, UnitNames[iD][3], 3),
                    new Unit(UnitTier.Elite, UnitNames[iD][4], 4),
                    new Unit(UnitTier.Champion, UnitNames[iD][5], 6),
                    new Unit(UnitTier.Champion, UnitNames[iD][6], 7),
                    new Unit(UnitTier.Special | (iD == 0 || iD == 3 ? UnitTier.Elite : UnitTier.Champion), UnitNames[iD][7], (byte)(iD == 0 || iD == 3 ? 5 : 8))
            };

            // Initialization of Artifacts
            artifacts = new Artifact[10];
            // Ten artifacts per set: the loop reads ArtifactNames[iD][i] for i from 0 to 9, so
            // every row of that table needs at least ten names.
            for (int i = 0; i < artifacts.Length; i++)
                artifacts[i] = new Artifact(ArtifactNames[iD][i]);
        }

        /// <summary>
        /// Copies the row before Array.Sort because sorting the static row in place would reorder
        /// it for every Campaign. The constructor would then give tiers to the wrong names, since
        /// it picks names by position. The result is ordered with the default string comparer.
        /// </summary>
        public string[] GetSortedUnitNames() {
            string[] result = new string[UnitNames[iD].Length];
            Array.Copy(UnitNames[iD], result, result.Length);
            Array.Sort(result);
            return result;
        }

        /// <summary>
        /// Same copy-then-sort as GetSortedUnitNames, applied to the ten-name artifact row.
        /// </summary>
        public string[] GetSortedArtifactNames() {
            string[] result = new string[ArtifactNames[iD].Length];
            Array.Copy(ArtifactNames[iD], result, result.Length);
            Array.Sort(result);
            return result;
        }

        /// <summary>
        /// Combines the four group methods; each one can also be called alone to change only its
        /// own part of the campaign.
        /// </summary>
        public void Max() {
            MaxHero();
            MaxResources();
            MaxUnits();
            MaxArtifacts();
        }

        /// <summary>
        /// Writes fixed upper values: level 15, experience 2800 and 63 units on the battlefield.
        /// ResetHero writes the matching starting values 1, 0 and 18.
        /// </summary>
        public void MaxHero() {
            hero.Level = 15;
            hero.Experience = 2800;
            hero.UnitsOnBattlefield = 63;
        }

        public void MaxResources() {
            // 65535 is ushort.MaxValue, the largest value these fields can hold.
            gold = 65535;
            ore = 65535;
            rubies = 65535;
        }

        /// <summary>
        /// Each Unit decides its own maximum through Unit.Max; this method only walks the eight
        /// units.
        /// </summary>
        public void MaxUnits() {
            foreach (Unit unit in units)
                unit.Max();
        }

        public void MaxArtifacts() {
            foreach (Artifact artifact in artifacts)
                artifact.Unlocked = true;
        }

        /// <summary>
        /// Counterpart of Max that returns the hero, resources, units and artifacts to their
        /// starting values.
        /// </summary>
        public void Reset() {
            ResetHero();
            ResetResources();
            ResetUnits();
            ResetArtifacts();
        }

        public void ResetHero() {
            hero.Level = 1;
            hero.Experience = 0;
            hero.UnitsOnBattlefield = 18;
        }

        public void ResetResources() {
            gold = 0;
            ore = 0;
            rubies = 0;
        }

        public void ResetUnits() {
            foreach (Unit unit in units)
                unit.Reset();
        }

        /// <summary>
        /// Locks all ten artifacts, the same state a newly constructed Campaign starts in.
        /// </summary>
        public void ResetArtifacts() {
            foreach (Artifact artifact in artifacts)
                artifact.Unlocked = false;
        }

        /// <summary>
        /// Five rows of ten artifact names, indexed by the campaign set number. The row order must
        /// match UnitNames, because the constructor indexes both tables with the same iD.
        /// </summary>
        private static string[][] ArtifactNames = new string[][]
        {
                new string[]
                {
                        "Leaf Plate",
                        "Dragon Scales",
                        "Deer Antler",
                        "Golden Roots",
                        "Doubling Cape",
                        "Elder Staff",
                        "Treant Sap",
                        "Vine Gloves",
                        "Ring of Life",
                        "Boost Boots"
                },
                new string[]
                {
                        "Staff of Elrath",
                        "Feathered Helm",
                        "King's Crown",
                        "Golden Spear",
                        "Blessed Wing",
                        "Lion's Mane",
                        "Holy Blade",
                        "Crown of Elrath",
                        "Phoenix Feather",
                        "Knight's Armor"
                },
                new string[]
                {
                        "Blood Ring",
                        "Twilight Urn",
                        "Cursed Shield",
                        "Blood of the One",
                        "Talon's Talon",
                        "Ritual Dagger",
                        "Crown of Thorns",
                        "Spider Cloak",
                        "Book of the Dead",
                        "Plague Rat"
                },
                new string[]
                {
                        "Rage Shield",
                        "Burning Horn",
                        "Pit Master's Tail",
                        "Celerity Ring",
                        "Volcano Armor",
                        "Crippling Flail",
                        "Chaos Crown",
                        "Thorn Whip",
                        "Revive Flame",
                        "Magma Shard"
                },
                new string[]
                {
                        "Gauntlet",
                        "Absorb Circlet",
                        "Djinn's Sash",
                        "Battle Wand",
                        "Scimitar",
                        "Golden Fist",
                        "Binding Orb",
                        "Mana Shield",
                        "Revival Ring",
                        "Transform Gem"
                }
        };
        /// <summary>
        /// Five rows of eight unit names. Within a row, a name's position fixes the tier the
        /// constructor assigns, so reordering names changes which unit is Core, Elite, Champion or
        /// special.
        /// </summary>
        private static string[][] UnitNames = new string[][]
        {
        new string[]
                {
                        "Hunter",
                        "Pixie",
                        "Bear",
                        "Druid",
                        "Deer",
                        "Treant",
                        "Emerald Dragon",
                        "Unicorn"
                },
                new string[]
                {
                        "Swordsmen",
                        "Spearmen",
                        "Archer",
                        "Knight",
                        "Priestess",
                        "Angel",
                        "Griffin",
                        "Sword Master"
                },
                new string[]
                {
                        "Skeleton",
                        "Zombie",
                        "Ebon Guard",
                        "Vampire",
                        "Ghost",
                        "Bone Dragon",
                        "Death Knight",
                        "Wraith"
                },
                new string[]
                {
                        "Horned Demon",
                        "Imp",
                        "Hellhound",
                        "Succubus",
                        "Nightmare",
                        "Abyssal Lord",
                        "Pit Fiend",
                        "Sorcerer"
                },
                new string[]
                {
                        "Apprentice",
                        "Gremlin",
                        "Golem",
                        "Mage",
                        "Djinn",
                        "Rakshasa",
                        "Titan",
                        "Phoenix"
                }
        };
    }
}
