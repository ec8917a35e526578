// Stand-in for Isolib's STFS package reader/writer (the console save container the editors open).
// Here the container is a plain ZIP archive holding the named entries, read and written with
// System.IO.Compression. Only the members the editors call are offered.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Isolib.STFSPackage
{
	public enum Endian { Little, Big }

	public class EmbeddedFileEntry
	{
		public string Name { get; }
		internal byte[] Data;

		internal EmbeddedFileEntry(string name, byte[] data)
		{
			Name = name;
			Data = data;
		}
	}

	public class Stfs
	{
		private readonly string path;
		private bool open;

		/// <summary>The container's entries, in archive order.</summary>
		public List<EmbeddedFileEntry> EmbeddedFiles { get; } = new List<EmbeddedFileEntry>();

		/// <summary>Reads every entry of the archive at path into memory. A ZIP archive has no byte
		/// order, so endian is accepted and not needed.</summary>
		public Stfs(string path, Endian endian)
		{
			this.path = path;
			using (ZipArchive zip = ZipFile.OpenRead(path))
			{
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					using (Stream s = entry.Open())
					using (MemoryStream ms = new MemoryStream())
					{
						s.CopyTo(ms);
						EmbeddedFiles.Add(new EmbeddedFileEntry(entry.FullName, ms.ToArray()));
					}
				}
			}
			open = true;
		}

		/// <summary>Returns a copy of the named entry's bytes; a missing name throws.</summary>
		public byte[] Extract(string name)
		{
			return (byte[])Find(name).Data.Clone();
		}

		/// <summary>Sets the named entry's bytes; Finish writes them to disk.</summary>
		public void Replace(byte[] data, string name)
		{
			Find(name).Data = (byte[])data.Clone();
		}

		/// <summary>Writes the container back to its file.</summary>
		public void Finish()
		{
			if (!open)
			{
				throw new IOException("The package is closed.");
			}
			using (FileStream fs = new FileStream(path, FileMode.Create))
			using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
			{
				foreach (EmbeddedFileEntry file in EmbeddedFiles)
				{
					using (Stream s = zip.CreateEntry(file.Name).Open())
					{
						s.Write(file.Data, 0, file.Data.Length);
					}
				}
			}
		}

		/// <summary>Releases the package; calling it again does nothing.</summary>
		public void Close()
		{
			open = false;
		}

		private EmbeddedFileEntry Find(string name)
		{
			EmbeddedFileEntry file = EmbeddedFiles.Find(f => f.Name == name);
			if (file == null)
			{
				throw new FileNotFoundException("No such file in the package.", name);
			}
			return file;
		}
	}
}
