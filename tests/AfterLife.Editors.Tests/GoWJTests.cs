using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using AfterLife.Editors.GoWJ;
using AfterLife.Tools;
using MasterLib;
using Xunit;

namespace AfterLife.Tests
{
	/// <summary>Builds GoW:J containers: a ZIP holding PlayerStorage.dat, made as PlayerData writes it.</summary>
	internal static class GoWJFile
	{
		public static readonly byte[] XUID = { 0, 0, 0, 0, 0, 0, 0, 0xFF };

		// Every entry holds its own ID, except a few chosen to show a state.
		public static int Value(int id) => id == 369 ? 1 : id == 11 || id == 12 ? 0 : id;

		/// <summary>The plain stat table of Int32 entries 0 to 1059, without the skipped ID.</summary>
		public static byte[] Table(int skip = -1)
		{
			int[] ids = Enumerable.Range(0, 1060).Where(i => i != skip).ToArray();
			using (var ms = new MemoryStream())
			using (var w = new BinaryWriter(ms))
			{
				w.Write(ids.Length.Swap());
				foreach (int id in ids)
				{
					w.Write((byte)2); w.Write(id.Swap()); w.Write((byte)1); w.Write(Value(id).Swap()); w.Write((byte)0);
				}
				return ms.ToArray();
			}
		}

		public static byte[] Key => (byte[])typeof(PlayerData).GetField("KEY", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

		/// <summary>LZO-compressed table after a 0x14 hash and length header, padded to 16, with the length trailer; AES-encrypted.</summary>
		public static byte[] Storage(byte[] table)
		{
			var compressed = new byte[0x4000];
			int length = (int)LZO.Compress(table, (uint)table.Length, compressed, (uint)compressed.Length, 26, 10);
			var final = new byte[4 + ((0x18 + length + 0xf) & ~0xf)];
			BitConverter.GetBytes(table.Length.Swap()).CopyTo(final, 0x14);
			Array.Copy(compressed, 0, final, 0x18, length);
			BitConverter.GetBytes((length + 0x18).Swap()).CopyTo(final, final.Length - 4);
			using (var aes = new AesCryptoServiceProvider { Key = Key, Mode = CipherMode.ECB, Padding = PaddingMode.None })
				aes.CreateEncryptor().TransformFinalBlock(final, 0, final.Length & ~0xF).CopyTo(final, 0);
			return final;
		}

		public static string Container(byte[] storage)
		{
			string path = Path.Combine(Path.GetTempPath(), "gowj-" + Guid.NewGuid().ToString("N"));
			using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
			using (var s = zip.CreateEntry("PlayerStorage.dat").Open())
				s.Write(storage, 0, storage.Length);
			return path;
		}
	}

	public class GoWJPlayerDataTests
	{
		[Fact]
		public void ReadsPlayerRibbonsMedalsUnlockablesAndEveryMode()
		{
			var data = new PlayerData(GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table())), GoWJFile.XUID);
			Assert.Equal(433, data.Xp);
			Assert.Equal(441, data.DoubleXpTickets);
			Assert.Equal(8, data.Ribbons.Single(r => r.Name == "MVP").Value);
			Medal mvp = data.Medals.Single(m => m.Name == "MVP");
			Assert.Equal(Medal.Tier.SILVER, mvp.Progress); // entries 9 and 10 set, 11 and 12 not
			Assert.True(data.Unlockables[(int)UnlockableType.Character].Single(u => u.Name == "Garron Paduk (Aftermath)").Unlocked);
			Assert.False(data.Unlockables[(int)UnlockableType.WeaponSkins][0].Unlocked);
			Assert.Equal(443, data.Campaign.MainStats["Kills"].Value);
			Assert.Equal(775, data.Campaign.Weapons["Lancer"].Stats["Chainsaw Kills"].Value);
			Assert.Equal(444, data.Versus.MainStats["Kills"].Value);
			Assert.Equal(1054, data.Versus.Modes["Breakthrough"].Stats["Carriers Killed"].Value);
			Assert.Equal(445, data.OverRun.MainStats["Kills"].Value);
			Assert.Equal(939, data.OverRun.TeamLocust.FortificationsDestroyed);
			Assert.Equal(446, data.Survival.MainStats["Kills"].Value);
			data.Close();
		}

		[Fact]
		public void EditsAreWrittenIntoTheContainerAndReadBack()
		{
			string file = GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table()));
			var data = new PlayerData(file, GoWJFile.XUID);
			data.Xp = 123456;
			data.Ribbons.Single(r => r.Name == "MVP").Value = 77;
			data.Medals.Single(m => m.Name == "MVP").Progress = Medal.Tier.ONYX;
			data.Unlockables[(int)UnlockableType.WeaponSkins][0].Unlocked = true;
			data.Campaign.Enemies["Drone"].Value = -5;
			data.Survival.Weapons["Markza"].Stats["Kills"].Value = 9;
			data.WriteData();
			data.Close();

			data = new PlayerData(file, GoWJFile.XUID);
			Assert.Equal(123456, data.Xp);
			Assert.Equal(77, data.Ribbons.Single(r => r.Name == "MVP").Value);
			Assert.Equal(Medal.Tier.ONYX, data.Medals.Single(m => m.Name == "MVP").Progress);
			Assert.True(data.Unlockables[(int)UnlockableType.WeaponSkins][0].Unlocked);
			Assert.Equal(-5, data.Campaign.Enemies["Drone"].Value);
			Assert.Equal(9, data.Survival.Weapons["Markza"].Stats["Kills"].Value);
			Assert.Equal(444, data.Versus.MainStats["Kills"].Value);
			data.Close();
		}

		[Theory]
		[InlineData(433)]  // player XP
		[InlineData(10)]   // second tier of the MVP medal
		[InlineData(369)]  // an unlockable
		[InlineData(1054)] // a versus mode stat
		[InlineData(1003)] // an overrun locust weapon stat
		public void StatTableMissingANeededEntryIsRefusedAndNothingIsWritten(int missing)
		{
			string file = GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table(missing)));
			byte[] before = File.ReadAllBytes(file);
			Assert.ThrowsAny<Exception>(() => new PlayerData(file, GoWJFile.XUID));
			Assert.Equal(before, File.ReadAllBytes(file));
		}
	}
}
