/*
 * Holds a named profile and its XUID as eight bytes.
 */
using System;
using System.Globalization;
using MasterLib;

namespace AfterLife
{
    public struct Profile
    {
        private string name;

        private byte[] xUID;

        public string Name => name;

        public byte[] XUID => xUID;

        public Profile(string name, string xUID)
        {
            this.name = name;
            // The hex text is parsed as a ulong and byte-swapped, so on a little-endian machine
            // the bytes follow the order of the digits.
            this.xUID = BitConverter.GetBytes(ulong.Parse(xUID, NumberStyles.HexNumber).Swap());
        }
    }
}
