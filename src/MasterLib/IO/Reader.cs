/*
 * Reads fixed-width values and strings from a stream through BinaryReader, which reads
 * little-endian, swapping bytes whenever the chosen endian is not Little. Each typed read has one
 * overload that takes an endian for that call and one that uses the instance default, so a caller
 * can mix byte orders in one stream.
 */
using System.IO;
using System.Text;

namespace MasterLib.IO
{
    public class Reader : System.IDisposable
    {
        private Endian endian;

        private Stream stream;

        private BinaryReader reader;

        public Endian Endian
        {
            get => endian;
            set => endian = value;
        }

        public byte[] Buffer
        {
            get
            {
                // Reads every byte from the start, then restores the position so that other reads
                // continue where they were.
                var pos = stream.Position;
                stream.Position = 0;
                var buffer = reader.ReadBytes((int)stream.Length);
                stream.Position = pos;
                return buffer;
            }
        }

        public long Position
        {
            get => stream.Position;
            set => stream.Position = value;
        }

        public long PositionFromEnd
        {
            get => stream.Length - stream.Position;
            // Returns the bytes remaining. Setting 4 on a 20-byte stream moves the position to 16.
            set => stream.Position = stream.Length - value;
        }

        public long Size => stream.Length;

        public bool EOF => stream.Position >= stream.Length;

        public Reader(Stream stream, Endian endian = Endian.Big)
        {
            this.endian = endian;
            reader = new BinaryReader(this.stream = stream);
        }

        public Reader(byte[] source, Endian endian = Endian.Big)
        {
            this.endian = endian;
            // An array source is wrapped as a read-only stream.
            reader = new BinaryReader(stream = new MemoryStream(source, false));
        }

        public Reader(string source, Endian endian = Endian.Big)
        {
            this.endian = endian;
            // The file must exist. It is opened for reading with no sharing, so other opens fail
            // while it is held.
            reader = new BinaryReader(stream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.None));
        }

        public sbyte ReadInt8() => reader.ReadSByte();

        public byte ReadUInt8() => reader.ReadByte();

        public short ReadInt16() => ReadInt16(endian);

        /// <summary>
        /// Any endian other than Little is treated as big-endian and swapped, so the bytes 12 34
        /// read as 0x1234 big-endian and 0x3412 little-endian.
        /// </summary>
        public short ReadInt16(Endian endian) => endian != Endian.Little ? reader.ReadInt16().Swap() : reader.ReadInt16();

        public ushort ReadUInt16() => ReadUInt16(endian);

        public ushort ReadUInt16(Endian endian) => endian != Endian.Little ? reader.ReadUInt16().Swap() : reader.ReadUInt16();

        public int ReadInt32() => ReadInt32(endian);

        public int ReadInt32(Endian endian) => endian != Endian.Little ? reader.ReadInt32().Swap() : reader.ReadInt32();

        public uint ReadUInt32() => ReadUInt32(endian);

        public uint ReadUInt32(Endian endian) => endian != Endian.Little ? reader.ReadUInt32().Swap() : reader.ReadUInt32();

        public long ReadInt64() => ReadInt64(endian);

        public long ReadInt64(Endian endian) => endian != Endian.Little ? reader.ReadInt64().Swap() : reader.ReadInt64();

        public ulong ReadUInt64() => ReadUInt64(endian);

        public ulong ReadUInt64(Endian endian) => endian != Endian.Little ? reader.ReadUInt64().Swap() : reader.ReadUInt64();

        public float ReadFloat() => ReadFloat(endian);

        /// <summary>
        /// Reverses the four bytes before BitConverter, which decodes in the machine's order, so
        /// big-endian data decodes correctly on a little-endian machine.
        /// </summary>
        public float ReadFloat(Endian endian) => System.BitConverter.ToSingle(endian == Endian.Little ? reader.ReadBytes(4) : reader.ReadBytes(4).ReverseNGet(), 0);

        public double ReadDouble() => ReadDouble(endian);

        public double ReadDouble(Endian endian) => System.BitConverter.ToDouble(endian == Endian.Little ? reader.ReadBytes(8) : reader.ReadBytes(8).ReverseNGet(), 0);

        public byte[] ReadBytes(int size) => reader.ReadBytes(size);

        public byte[] ReadBytesReverse(int size) => reader.ReadBytes(size).ReverseNGet();

        /// <summary>
        /// Reads exactly size bytes, so a terminator written by WriteASCII is neither consumed nor
        /// stripped unless size counts it.
        /// </summary>
        public string ReadASCII(int size) => Encoding.ASCII.GetString(reader.ReadBytes(size));

        public string ReadUnicode(int size) => ReadUnicode(size, endian);

        /// <summary>
        /// size counts characters: 5 reads 10 bytes, decoded as UTF-16 in the chosen order with no
        /// byte-order mark.
        /// </summary>
        public string ReadUnicode(int size, Endian endian) => new UnicodeEncoding(endian != Endian.Little, false).GetString(reader.ReadBytes(size << 1));

        public void Dispose()
        {
            Close();
            reader = null;
            stream = null;
        }

        public void Close()
        {
            // Closing the BinaryReader also closes its stream.
            reader.Close();
        }
    }
}
