/*
 * Represents one unlockable item as a Stat whose entry holds an on/off flag, and gives it a
 * display name from a static table. The constructor stores the item's type and immediately
 * resolves the name. It uses the type as the index into Localization and the entry's ID as the key
 * within that list. Unlocked maps the entry's integer to a bool.
 */
using AfterLife.Tools.UE;
using System.Collections.Generic;

namespace AfterLife.Editors.GoWJ
{
    public class Unlockable : Stat
    {
        /// <summary>
        /// Index 0 lists characters, 1 lists skins and 2 lists weapon finishes. GetLocalization
        /// indexes this array with (int)type, so UnlockableType's numeric values must follow the
        /// same order. The keys are entry IDs and are not contiguous: the weapon list skips 309,
        /// 317, 325 and so on, and jumps from 361 to 374, where the skins and characters sit.
        /// </summary>
        public static readonly SortedList<int, string>[] Localization = new SortedList<int, string>[]
        {
            #region Characters
            new SortedList<int, string>()
            {
                {369, "Garron Paduk (Aftermath)"},
                {370, "Augustus Cole (Aftermath)"},
                {371, "Tai Kaliso"},
                {372, "Minh Young Kim"},
                {373, "Ezra Loomis"}
            },
            #endregion

            #region Skins
                new SortedList<int, string>()
            {
                {362, "Skeletal (Glow)"},
                {363, "Copper"},
                {364, "Chrome"},
                {365, "Bee"},
                {366, "Gold"},
                {367, "Mummy"},
                {368, "Cel Shaded"}
            },
            #endregion

            #region Weapons
            new SortedList<int, string>()
            {
                {306, "Lancer - Chrome"},
                {307, "Retro Lancer - Chrome"},
                {308, "Hammerburst - Chrome"},
                {310, "Gnasher - Chrome"},
                {311, "Sawed-Off Shotgun - Chrome"},
                {312, "Markza - Chrome"},
                {313, "Booshka - Chrome"},
                {314, "Lancer - Burn Spray"},
                {315, "Retro Lancer - Burn Spray"},
                {316, "Hammerburst - Burn Spray"},
                {318, "Gnasher - Burn Spray"},
                {319, "Sawed-Off Shotgun - Burn Spray"},
                {320, "Markza - Burn Spray"},
                {321, "Booshka - Burn Spray"},
                {322, "Lancer - Gold"},
                {323, "Retro Lancer - Gold"},
                {324, "Hammerburst - Gold"},
                {326, "Gnasher - Gold"},
                {327, "Sawed-Off Shotgun - Gold"},
                {328, "Markza - Gold"},
                {329, "Booshka - Gold"},
                {330, "Lancer - Ribcage"},
                {331, "Retro Lancer - Ribcage"},
                {332, "Hammerburst - Ribcage"},
                {334, "Gnasher - Ribcage"},
                {335, "Sawed-Off Shotgun - Ribcage"},
                {336, "Markza - Ribcage"},
                {337, "Booshka - Ribcage"},
                {338, "Lancer - Onyx"},
                {339, "Retro Lancer - Onyx"},
                {340, "Hammerburst - Onyx"},
                {342, "Gnasher - Onyx"},
                {343, "Sawed-Off Shotgun - Onyx"},
                {344, "Markza - Onyx"},
                {345, "Booshka - Onyx"},
                {346, "Lancer - Xbox"},
                {347, "Retro Lancer - Xbox"},
                {348, "Hammerburst - Xbox"},
                {350, "Gnasher - Xbox"},
                {351, "Sawed-Off Shotgun - Xbox"},
                {352, "Markza - Xbox"},
                {353, "Booshka - Xbox"},
                {354, "Lancer - Reaper Slayer"},
                {355, "Retro Lancer - Reaper Slayer"},
                {356, "Hammerburst - Reaper Slayer"},
                {358, "Gnasher - Reaper Slayer"},
                {359, "Sawed-Off Shotgun - Reaper Slayer"},
                {360, "Markza - Reaper Slayer"},
                {361, "Booshka - Reaper Slayer"},
                {374, "Lancer - Team Pulse"},
                {375, "Retro Lancer - Team Pulse"},
                {376, "Hammerburst - Team Pulse"},
                {378, "Gnasher - Team Pulse"},
                {379, "Sawed-Off Shotgun - Team Pulse"},
                {380, "Markza - Team Pulse"},
                {381, "Booshka - Team Pulse"}
            }
            #endregion
        };

        private UnlockableType type;
        private string name;

        public Unlockable(UeEntry<int> entry, UnlockableType type)
            : base(entry)
        {
            this.type = type;
            // The name is resolved once here and never refreshed. If an ID is missing from its
            // list, the SortedList indexer throws KeyNotFoundException and the object is never
            // created.
            GetLocalization();
        }

        public bool Unlocked
        {
            // Only a value of exactly 1 reads as unlocked, and 0, 2 or any other value reads as
            // locked. The setter only ever writes 1 or 0.
            get { return entry.Value == 1; }
            set { entry.Value = value ? 1 : 0; }
        }

        public string Name
        {
            get { return name; }
        }

        private void GetLocalization()
        {
            // A type value outside 0 to 2 throws IndexOutOfRangeException before the key lookup
            // takes place.
            name = Localization[(int)type][entry.ID];
        }
    }
}
