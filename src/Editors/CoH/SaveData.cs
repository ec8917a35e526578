/*
 * Opens a save container, extracts its first embedded file and decodes five big-endian campaign
 * records from it into Campaign objects. WriteData packs those objects back into the same buffer,
 * recomputes every block checksum and their total, and replaces the file in the container. The
 * constructor runs ReadData, so a bad header or checksum surfaces as a constructor exception after
 * the container has been closed. Each block is CampaignSize bytes long, and campaign i occupies
 * block i + 1. Block 0 at 0x10 is checksummed but never decoded.
 */
using System;
using System.IO;
using AfterLife.Tools.Sec;
using Isolib.STFSPackage;
using MasterLib;
using MasterLib.IO;

namespace AfterLife.Editors.CoH
{
	/// <summary>
	///   Represents the save data.
	/// </summary>
	public class SaveData
	{
		#region Fields
		/// <summary>
		/// Each block is a 4-byte checksum followed by the 0x1774 bytes it covers, so 4 + 0x1774
		/// gives this stride.
		/// </summary>
		private const int CampaignSize = 0x1778;
		private Stfs stfs;
		private Campaign[] campaigns;
		private byte[] data;
		#endregion

		#region Properties (Public)
		/// <summary>
		///   Gets the campaigns.
		/// </summary>
		/// <value>
		///   The campaigns.
		/// </value>
		public Campaign[] Campaigns
		{
			get { return campaigns; }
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

			stfs = new Stfs(file, Isolib.STFSPackage.Endian.Little);
			try
			{
				data = stfs.Extract(((EmbeddedFileEntry)stfs.EmbeddedFiles[0]).Name);
				// Must exist before ReadData runs, because ReadData's loop count is this array's
				// length.
				campaigns = new Campaign[5];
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
		private void ReadData()
		{
			using (Reader reader = new Reader(data, MasterLib.IO.Endian.Big))
			{
				reader.Position = 4;
				// The tag is read at offset 4, and a mismatch throws a bare Exception, which the
				// constructor catches, closes the container and rethrows.
				if (reader.ReadASCII(6) != "SGFILE")
				{
					throw new Exception();
				}

				for (int i = 0; i < campaigns.Length; i++)
				{
					// The checksum sits 4 bytes before its block's data: for i = 0 it is read at
					// 12 + 0x1778 = 0x1784 and the data starts at 0x1788.
					reader.Position = 12 + ((i + 1) * CampaignSize);

					if (reader.ReadInt32() != Checksum.CalculateChecksum32(data, (int)reader.Position, 0x1774))
					{
						throw new Exception();
					}

					campaigns[i] = new Campaign(i);
					Campaign campaign = campaigns[i];

					campaign.Time = reader.ReadInt32();

					reader.Position += 3;

					byte offset = 0;
					// Amounts from Units[3] up to the second-to-last unit are packed two per byte:
					// an odd j fetches a new byte and the following even j takes its other nibble.
					for (int j = 3; j < campaign.Units.Length - 1; j++)
					{
						if (j % 2 == 1)
						{
							offset = reader.ReadUInt8();
						}

						campaign.Units[j].Amount = (byte)offset.GetNibble(~j % 2);
					}

					offset = reader.ReadUInt8();

					Unit genestealer = campaign.Units[7];
					// Units[7] reads its amount from a byte of its own, using nibble 0 in
					// campaigns 0 and 3 and nibble 1 in the others.
					genestealer.Amount = (byte)offset.GetNibble((i == 0 || i == 3) ? 0 : 1);


					for (int j = 0; j < campaign.Units.Length; j++)
					{
						ushort packed = reader.ReadUInt16();
						// The top 3 bits hold level minus one and the low 13 bits hold experience,
						// so 0x4064 gives level 3 and experience 100.
						campaign.Units[j].Level = (packed >> 13) + 1;
						campaign.Units[j].Experience = packed & 0x1FFF;
					}

					campaign.Hero.Experience = reader.ReadUInt16();

					campaign.Gold = reader.ReadUInt16();
					campaign.Ore = reader.ReadUInt16();
					campaign.Rubies = reader.ReadUInt16();

					ushort sensors = reader.ReadUInt16();
					// Bits 5 and 8 belong to Units[7], chosen by whether its tier includes Elite
					// or Champion, and are ignored otherwise. The remaining bits go to Units[0]
					// onward in order: units 0–4 take bits 0–4 and units 5–6 take bits 6–7.
					for (int j = 0, k = 0; j < 15; j++)
					{
						if (j == 5 && (campaign.Units[7].Tier & UnitTier.Elite) == UnitTier.Elite)
						{
							campaign.Units[7].Unlocked = (sensors >> j & 1) != 0;
							continue;
						}

						if (j == 8 && (campaign.Units[7].Tier & UnitTier.Champion) == UnitTier.Champion)
						{
							campaign.Units[7].Unlocked = (sensors >> j & 1) != 0;
							continue;
						}

						if (j != 5 && j != 8 && k < 7)
						{
							campaign.Units[k++].Unlocked = (sensors >> j & 1) != 0;
						}
					}

					ushort artifacts = reader.ReadUInt16();
					for (int j = 0; j < campaign.Artifacts.Length; j++)
					{
						campaign.Artifacts[j].Unlocked = (artifacts >> j & 1) != 0;
					}

					reader.Position += 2;

					// Only the upper six bits hold the count; WriteData stores it shifted left by
					// 2, with the low two bits zero.
					campaign.Hero.UnitsOnBattlefield = reader.ReadUInt8() >> 2;

					reader.Position += 2;

					// Stored as level minus one, so a byte of 0 means level 1.
					campaign.Hero.Level = reader.ReadUInt8() + 1;
				}
			}
		}
		#endregion

		#region Methods (Public)
		/// <summary>
		///   Writes the data.
		/// </summary>
		public void WriteData()
		{
			using (MasterIO masterIO = new MasterIO(data, MasterLib.IO.Endian.Big))
			{
				Writer writer = masterIO.Writer;

				for (int i = 0; i < campaigns.Length; i++)
				{
					// Uses the layout ReadData uses: 0x10 + (i + 1) * CampaignSize skips the
					// block's checksum and lands on Time.
					writer.Position = 0x10 + ((i + 1) * CampaignSize);

					Campaign campaign = campaigns[i];
					writer.WriteInt32(campaign.Time);

					writer.Position += 3;

					byte offset = 0;
					// Reverses the read packing: an odd j fills one nibble, the next even j fills
					// the other, and then the byte is written and cleared.
					for (int j = 3; j < campaign.Units.Length - 1; j++)
					{
						offset = offset.SetNibble(~j % 2, campaign.Units[j].Amount);

						if (j % 2 == 0)
						{
							writer.WriteUInt8(offset);
							offset = 0;
						}
					}

					offset = offset.SetNibble((i == 0 || i == 3) ? 0 : 1, campaign.Units[7].Amount);
					writer.WriteUInt8(offset);

					for (int j = 0; j < campaign.Units.Length; j++)
					{
						// Reverses the read split, masking experience to 13 bits before ORing in
						// level minus one shifted by 13.
						ushort packed = (ushort)(((campaign.Units[j].Level - 1) << 13) | (campaign.Units[j].Experience & 0x1FFF));
						writer.WriteUInt16(packed);
					}

					writer.WriteUInt16((ushort)campaign.Hero.Experience);

					writer.WriteUInt16(campaign.Gold);
					writer.WriteUInt16(campaign.Ore);
					writer.WriteUInt16(campaign.Rubies);

					ushort sensors = 0;
					// Uses ReadData's bit mapping. The loop reaches bit 15, but k hits 7 at bit 7,
					// so bits 9 to 15 stay zero.
					for (int j = 0, k = 0; j < 16; j++)
					{
						if (j == 5 && (campaign.Units[7].Tier & UnitTier.Elite) == UnitTier.Elite)
						{
							if (campaign.Units[7].Unlocked)
							{
								sensors |= (ushort)(1 << j);
							}

							continue;
						}

						if (j == 8 && (campaign.Units[7].Tier & UnitTier.Champion) == UnitTier.Champion)
						{
							if (campaign.Units[7].Unlocked)
							{
								sensors |= (ushort)(1 << j);
							}

							continue;
						}

						if (j != 5 && j != 8 && k < 7)
						{
							if (campaign.Units[k++].Unlocked)
							{
								sensors |= (ushort)(1 << j);
							}
						}
					}

					writer.WriteUInt16(sensors);

					ushort artifacts = 0;
					for (int j = 0; j < campaign.Artifacts.Length; j++)
					{
						if (campaign.Artifacts[j].Unlocked)
						{
							artifacts |= (ushort)(1 << j);
						}
					}

					writer.WriteUInt16(artifacts);

					writer.Position += 2;

					writer.WriteUInt8((byte)(campaign.Hero.UnitsOnBattlefield << 2));

					writer.Position += 2;

					writer.WriteUInt8((byte)(campaign.Hero.Level - 1));

					writer.Position += 2;

					byte type = 0;
					for (int j = 0; j < 5; j++)
					{
						// Steps masterIO's position back one so the write below overwrites the
						// same slot byte in place.
						byte t = masterIO.Reader.ReadUInt8();
						masterIO.Position--;

						// The high nibble names a unit. A value of 15 marks an empty slot, and
						// only its other nibble is cleared.
						int id = t >> 4;

						if (id == 15)
						{
							t = t.SetNibble(1, 0);
							writer.WriteUInt8(t);
							continue;
						}

						// Ids 5 and 8 match the sensor bits used for Units[7]. Larger ids drop by
						// one to skip bit 5, so id 6 maps to Units[5].
						if (id == 5 || id == 8)
						{
							id = 7;
						}
						else if (id > 5)
						{
							id--;
						}

						// An unlocked unit stores its level minus one in the slot, while a locked
						// unit turns the slot empty (15, 0).
						if (campaign.Units[id].Unlocked)
						{
							t = t.SetNibble(1, campaign.Units[id].Level - 1);
						}
						else
						{
							t = t.SetNibble(0, 15);
							t = t.SetNibble(1, 0);
						}

						writer.WriteUInt8(t);

						// Only slots 3 and 4 contribute, putting their units' amounts into the two
						// nibbles of the byte written after the five slots. An empty slot skips
						// this step.
						if (j == 3)
						{
							type = type.SetNibble(0, campaign.Units[id].Amount);
						}
						else if (j == 4)
						{
							type = type.SetNibble(1, campaign.Units[id].Amount);
						}
					}

					writer.WriteUInt8(type);
				}

				int shaSum = 0;
				// Runs after every campaign is written, so the checksums cover the new bytes. It
				// covers six blocks, including block 0: each block's checksum goes in the 4 bytes
				// before it, and the sum of all six goes to offset 0.
				for (int i = 0; i < campaigns.Length + 1; i++)
				{
					writer.Position = 0x10 + (i * CampaignSize);
					int calc = Checksum.CalculateChecksum32(data, (int)writer.Position, 0x1774);
					shaSum += calc;

					writer.Position -= 4;
					writer.WriteInt32(calc);
				}

				writer.Position = 0;
				writer.WriteInt32(shaSum);

				// Puts the buffer back under the name it was extracted from, and Finish then
				// commits the container.
				stfs.Replace(data, ((EmbeddedFileEntry)stfs.EmbeddedFiles[0]).Name);
				stfs.Finish();
			}
		}

		/// <summary>
		///   Closes this instance.
		/// </summary>
		public void Close()
		{
			stfs.Close();
		}
		#endregion
	}
}
