/*
 * Keeps an ordered list of entries keyed by ID, created empty, pre-sized, or parsed from
 * big-endian data that begins with an entry count. GetEntry and GetValue search that list by ID
 * and require the stored entry to match the requested generic type. Entries exposes the list
 * itself, so callers can change it directly.
 */
using System;
using System.Collections.Generic;
using MasterLib.IO;

namespace AfterLife.Tools.UE
{
    public class UeSystem
    {
        private List<Entry> entries;

        public int EntriesCount
        {
            get { return entries.Count; }
        }

        public List<Entry> Entries
        {
            get { return entries; }
        }
        public UeSystem()
        {
            entries = new List<Entry>();
        }

        public UeSystem(int entriesCount)
        {
            entries = new List<Entry>(entriesCount);
        }

        public UeSystem(byte[] data)
        {
            using (Reader sr = new Reader(data, Endian.Big))
            {
                int count = sr.ReadInt32();
                // Every entry occupies at least six bytes, so the count can never exceed what the data holds.
                if (count < 0 || count > data.Length / 6)
                    throw new System.IO.InvalidDataException("Entry count does not match the size of the data.");
                entries = new List<Entry>(count);
                // Capacity was set to count just above, so this runs count times; an entry whose
                // type is not Int32 adds nothing to the list.
                for (int i = 0; i < entries.Capacity; i++)
                {
                    // Each record has one skipped byte before the ID and one after the value.
                    sr.Position++;
                    int id = sr.ReadInt32();
                    var type = (UeDataType) sr.ReadInt8();
                    if (type == UeDataType.Int32)
                        entries.Add(new UeEntry<int>(id, type, sr.ReadInt32()));
                    sr.Position++;
                }
            }
        }

        public UeEntry<T> GetEntry<T>(int ID)
        {
            // Find returns the first entry with this ID, or null if none, and null fails the type
            // test below.
            var res = entries.Find(delegate(Entry x)
                                       {
                                           return x.ID == ID;
                                       });
            if (res is UeEntry<T>)
                return res as UeEntry<T>;
            throw new Exception("");
        }

        /// <summary>
        /// Same lookup as GetEntry, returning only the value; a missing ID or a value of another
        /// type throws.
        /// </summary>
        public T GetValue<T>(int ID)
        {
            var res = entries.Find(delegate(Entry x)
                                       {
                                           return x.ID == ID;
                                       });
            if (res is UeEntry<T>)
                return (res as UeEntry<T>).Value;
            throw new Exception("");
        }
    }
}
