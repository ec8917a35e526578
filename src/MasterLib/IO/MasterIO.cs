/*
 * Pairs a Reader and a Writer on one shared stream, so reads and writes move the same position,
 * and Endian is set on both together. The constructors open an empty growable memory stream, a
 * writable stream over a given array, or an existing file for exclusive read/write.
 */
using System.IO;

namespace MasterLib.IO
{
    public class MasterIO : System.IDisposable
    {
        private Stream stream;

        private Reader reader;

        private Writer writer;

        public Reader Reader => reader;

        public Writer Writer => writer;

        public Endian Endian
        {
            get => reader.Endian;
            set
            {
                reader.Endian = value;
                writer.Endian = value;
            }
        }

        /// <summary>
        /// Reads the whole stream and then puts the position back.
        /// </summary>
        public byte[] Buffer => reader.Buffer;

        public long Position
        {
            get => stream.Position;
            set => stream.Position = value;
        }

        public long PositionToEnd
        {
            get => stream.Length - stream.Position;
            // Sets the position that many bytes before the end: a length of 100 and a value of 10
            // give 90.
            set => stream.Position = stream.Length - value;
        }

        public long Size => stream.Length;

        public bool EOF => stream.Position >= stream.Length;

        public MasterIO(Endian endian = Endian.Big) : this(new MemoryStream(), endian)
        { }

        public MasterIO(Stream stream, Endian endian = Endian.Big)
        {
            this.stream = stream;
            reader = new Reader(stream, endian);
            writer = new Writer(stream, endian);
        }

        /// <summary>
        /// A MemoryStream over an array cannot grow past the array's length.
        /// </summary>
        public MasterIO(byte[] source, Endian endian = Endian.Big) : this(new MemoryStream(source, true), endian)
        { }

        public MasterIO(string source, Endian endian = Endian.Big) : this(new FileStream(source, FileMode.Open, FileAccess.ReadWrite, FileShare.None), endian)
        { }

        public void Dispose()
        {
            Close();
            reader = null;
            writer = null;
            stream = null;
        }

        public void Close()
        {
            // Closing the BinaryReader also closes the shared stream.
            reader.Close();
            writer.Close();
            stream.Close();
        }
    }
}
