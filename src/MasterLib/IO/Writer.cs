/*
 * Writes fixed-width values and strings to a stream through BinaryWriter, which writes
 * little-endian. Each typed write emits the value directly for Little and otherwise swaps or
 * reverses the bytes first. The overloads mirror Reader, so data written here reads back with the
 * same endian. Strings get a zero terminator that Reader does not strip.
 */
using System.IO;
using System.Text;

namespace MasterLib.IO
{
    public class Writer : System.IDisposable
    {
        private Stream stream;

        private BinaryWriter writer;

        private Endian endian;

        public long Position
        {
            get => stream.Position;
            set => stream.Position = value;
        }

        public long PositionToEnd
        {
            get => stream.Length - stream.Position;
            // Returns the bytes remaining after the position. Setting it counts back from the end.
            set => stream.Position = stream.Length - value;
        }

        public long Size => stream.Length;

        public bool EOF => stream.Position >= stream.Length;

        public Endian Endian
        {
            get => endian;
            set => endian = value;
        }

        public Writer(Stream stream, Endian endian = Endian.Big)
        {
            this.endian = endian;
            writer = new BinaryWriter(this.stream = stream);
        }

        public Writer(byte[] source, Endian endian = Endian.Big)
        {
            this.endian = endian;
            // An array-backed stream is writable but fixed in size, so writing past the array's
            // end throws.
            writer = new BinaryWriter(stream = new MemoryStream(source, true));
        }

        public Writer(string source, Endian endian = Endian.Big)
        {
            this.endian = endian;
            // The file must already exist. It is opened write-only with no sharing.
            writer = new BinaryWriter(stream = new FileStream(source, FileMode.Open, FileAccess.Write, FileShare.None));
        }

        public void WriteInt8(sbyte value) => writer.Write(value);

        public void WriteUInt8(byte value) => writer.Write(value);

        public void WriteInt16(short value) => WriteInt16(value, endian);

        /// <summary>
        /// Little writes the value as is. Any other endian writes the swapped value, so 0x1234
        /// big-endian lands as the bytes 12 34.
        /// </summary>
        public void WriteInt16(short value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            writer.Write(value.Swap());
        }

        public void WriteUInt16(ushort value) => WriteUInt16(value, endian);

        public void WriteUInt16(ushort value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            writer.Write(value.Swap());
        }

        public void WriteInt32(int value) => WriteInt32(value, endian);

        public void WriteInt32(int value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            writer.Write(value.Swap());
        }

        public void WriteUInt32(uint value) => WriteUInt32(value, endian);

        public void WriteUInt32(uint value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            writer.Write(value.Swap());
        }

        public void WriteInt64(long value) => WriteInt64(value, endian);

        public void WriteInt64(long value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            writer.Write(value.Swap());
        }

        public void WriteUInt64(ulong value) => WriteUInt64(value, endian);

        public void WriteUInt64(ulong value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            writer.Write(value.Swap());
        }

        public void WriteFloat(float value) => WriteFloat(value, endian);

        public void WriteFloat(float value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            // BitConverter gives the machine's byte order, and reversing it yields big-endian on a
            // little-endian machine.
            writer.Write(System.BitConverter.GetBytes(value).ReverseNGet());
        }

        public void WriteDouble(double value) => WriteDouble(value, endian);

        public void WriteDouble(double value, Endian endian)
        {
            if (endian == Endian.Little)
            {
                writer.Write(value);
                return;
            }
            writer.Write(System.BitConverter.GetBytes(value).ReverseNGet());
        }

        public void WriteBytes(byte[] value) => writer.Write(value);

        /// <summary>
        /// ReverseNGet reverses value in place, so the caller's array stays reversed after the
        /// write.
        /// </summary>
        public void WriteBytesReverse(byte[] value) => writer.Write(value.ReverseNGet());

        public void WriteASCII(string value)
        {
            // Writes the ASCII bytes and then one zero byte, so "AB" takes three bytes. Non-ASCII
            // characters are encoded as '?'.
            writer.Write(Encoding.ASCII.GetBytes(value));
            writer.Write((byte)0);
        }

        public void WriteUnicode(string value) => WriteUnicode(value, endian);

        public void WriteUnicode(string value, Endian endian)
        {
            // Encodes UTF-16 without a byte-order mark, big-endian only when endian is Big,
            // followed by a two-byte zero terminator. So "AB" writes six bytes.
            writer.Write(new UnicodeEncoding(endian == Endian.Big, false).GetBytes(value));
            writer.Write((ushort)0);
        }

        public void Dispose()
        {
            Close();
            writer = null;
            stream = null;
        }

        public void Close()
        {
            // Closing the BinaryWriter flushes it and closes its stream.
            writer.Close();
        }
    }
}
