using System;
using System.IO;
using MasterLib.IO;

namespace AfterLife.Editors.BulletWitch
{
	/// <summary>
	///   Represents the save data.
	/// </summary>
	public class SaveData
	{
		#region Fields
		Isolib.STFSPackage.Stfs stfs;
		byte[] data;
		int skillPoints;
		int costume;
		#endregion

		#region Properties (Public)
		/// <summary>
		///   Gets or sets the skill points.
		/// </summary>
		/// <value>
		///   The skill points.
		/// </value>
		public int SkillPoints
		{
			get { return skillPoints; }
			set { skillPoints = value; }
		}

		/// <summary>
		/// Gets or sets the costume.
		/// </summary>
		/// <value>
		/// The costume.
		/// </value>
		public int Costume
		{
			get { return costume; }
			set { costume = value; }
		}
		#endregion

		#region Constructors (Public)
		/// <summary>
		///   Initializes a new instance of the <see cref="SaveData" /> class.
		/// </summary>
		/// <param name="file">The save data.</param>
		/// <exception cref="System.IO.FileNotFoundException">Save data not found!</exception>
		public SaveData(string file)
		{
			if (!File.Exists(file))
			{
				throw new FileNotFoundException("Save data not found!", file);
			}

			stfs = new Isolib.STFSPackage.Stfs(file, Isolib.STFSPackage.Endian.Little);
			// The entry name is fixed. A container without it fails to load.
			try
			{
				data = stfs.Extract("BulletWitchRecord.txt");
				ReadData();
			}
			catch
			{
				// No instance reaches the caller to close the container.
				stfs.Close();
				throw;
			}
		}
		#endregion

		#region Methods (Private)
		void ReadData()
		{
			using (Reader reader = new Reader(data, Endian.Big))
			{
				// The costume is one byte at offset 1, and the skill points are a big-endian int32
				// at offset 20. WriteData mirrors both offsets.
				reader.Position = 1;
				costume = reader.ReadUInt8();

				reader.Position = 20;
				skillPoints = reader.ReadInt32();
			}
		}
		#endregion

		#region Methods (Public)
		/// <summary>
		///   Writes the data.
		/// </summary>
		public void WriteData()
		{
			using (Writer writer = new Writer(data, Endian.Big))
			{
				writer.Position = 1;
				// Costume values above 255 are truncated to one byte.
				writer.WriteUInt8((byte)costume);

				writer.Position = 20;
				writer.WriteInt32(skillPoints);

				// No checksum is recalculated for this save. Finish must follow Replace.
				stfs.Replace(data, "BulletWitchRecord.txt");
				stfs.Finish();
			}
		}

		/// <summary>
		///   Closes this instance.
		/// </summary>
		public void Close()
		{
			if (stfs != null)
			{
				stfs.Close();
			}
		}
		#endregion
	}
}
