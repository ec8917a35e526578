/*
 * Builds encrypted GoW:J save containers in memory and checks that PlayerData and the editor
 * window read, edit, save and refuse them. GoWJFile makes the plain stat table, compresses it,
 * encrypts it with the key read from PlayerData and zips it with Ui.Container. The data tests pass
 * that file straight to PlayerData. The window tests open the editor through the hub and drive its
 * menus and grids with Ui. WithEditor adds and removes a profile around each window test, and the
 * chosen profile decides whether a load may go on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using AfterLife.Editors.GoWJ;
using AfterLife.Tools;
using AfterLife.Tools.UE;
using MasterLib;
using Xunit;

// The windows and the profile setting are shared state: tests run one at a time.

namespace AfterLife.Tests
{
	/// <summary>Builds GoW:J containers: a ZIP holding PlayerStorage.dat, made as PlayerData writes it.</summary>
	internal static class GoWJFile
	{
		public static readonly byte[] XUID = { 0, 0, 0, 0, 0, 0, 0, 0xFF };

		// Every entry holds its own ID, except a few chosen to show a state.
		public static int Value(int id) => id == 369 ? 1 : id == 11 || id == 12 ? 0 : id;

		/// <summary>The plain stat table of Int32 entries 0 to 1059, without the skipped ID.</summary>
		public static byte[] Table(int skip = -1, Func<int, int> value = null)
		{
			// Skipping one ID leaves 1059 entries, which lets a test build a table that lacks an
			// entry the reader needs; with skip at -1 all 1060 are kept.
			int[] ids = Enumerable.Range(0, 1060).Where(i => i != skip).ToArray();
			using (var ms = new MemoryStream())
			using (var w = new BinaryWriter(ms))
			{
				w.Write(ids.Length.Swap());
				foreach (int id in ids)
				{
					// Each entry takes 11 bytes: a marker byte, the ID, another marker, the value
					// and a closing zero, so the full table is 4 + 1060 × 11 = 11664 bytes. A
					// caller's value function replaces Value for every ID.
					w.Write((byte)2); w.Write(id.Swap()); w.Write((byte)1); w.Write((value ?? Value)(id).Swap()); w.Write((byte)0);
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
			// Room for the 0x18-byte header and the compressed data, rounded up to 16, plus a
			// 4-byte trailer. A compressed length of 1001 gives 0x18 + 1001 = 1025, rounded to
			// 1040, so 1044 bytes in all.
			var final = new byte[4 + ((0x18 + length + 0xf) & ~0xf)];
			BitConverter.GetBytes(table.Length.Swap()).CopyTo(final, 0x14);
			Array.Copy(compressed, 0, final, 0x18, length);
			BitConverter.GetBytes((length + 0x18).Swap()).CopyTo(final, final.Length - 4);
			// ECB without padding needs whole 16-byte blocks. final.Length & ~0xF drops the 4-byte
			// trailer (1044 becomes 1040), so the trailer stays unencrypted and the ciphertext
			// overwrites the rest in place.
			using (var aes = new AesCryptoServiceProvider { Key = Key, Mode = CipherMode.ECB, Padding = PaddingMode.None })
				aes.CreateEncryptor().TransformFinalBlock(final, 0, final.Length & ~0xF).CopyTo(final, 0);
			return final;
		}

		public static string Container(byte[] storage) => Ui.Container("PlayerStorage", "PlayerStorage.dat", storage);
	}

	public class GoWJPlayerDataTests
	{
		[Fact]
		public void ReadsPlayerRibbonsMedalsUnlockablesAndEveryMode()
		{
			var data = new PlayerData(GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table())), GoWJFile.XUID);
			// Value returns the ID for most entries, so most expected numbers below are entry IDs:
			// Xp 433 comes from entry 433.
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

			// An entry of another type is skipped, and not counted in what a save writes.
			byte[] table = GoWJFile.Table();
			// The count header's last byte is raised and seven zero bytes are appended, so the
			// table holds one entry more than the 1060 that UeSystem counts.
			table[3]++;
			Array.Resize(ref table, table.Length + 7);
			Assert.Equal(1060, new UeSystem(table).EntriesCount);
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
			// Versus kills were not edited and must still read entry 444, so a save keeps the
			// values it did not touch.
			Assert.Equal(444, data.Versus.MainStats["Kills"].Value);
			data.Close();

			// Values that hardly compress: the table takes more than 8 KB compressed.
			file = GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table(value: id => new Random(id).Next())));
			data = new PlayerData(file, GoWJFile.XUID);
			data.Xp = 5;
			data.WriteData();
			data.Close();
			Assert.Equal(5, new PlayerData(file, GoWJFile.XUID).Xp);
		}

		[Fact]
		public void StatTableMissingANeededEntryIsRefusedAndNothingIsWritten()
		{
			string file = GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table(1003)));
			byte[] before = File.ReadAllBytes(file);
			Assert.ThrowsAny<Exception>(() => new PlayerData(file, GoWJFile.XUID));
			Assert.Equal(before, File.ReadAllBytes(file));
		}
	}

	public class GoWJWindowTests
	{
		/// <summary>Opens the editor from the hub, as a double click on its entry does, with the named profile chosen.</summary>
		private static void WithEditor(string profile, Action<Form> use)
		{
			// A no-op handler stays subscribed to OnProfileUpdate while the profile is added and
			// changed, and the finally block removes it.
			OnProfileUpdate none = () => { };
			AfterLife.OnProfileUpdate += none;
			if (!AfterLife.Profiles.ContainsKey("GoWJ Tester"))
				AfterLife.AddProfile("GoWJ Tester", "00000000000000FF");
			// The chosen default profile decides which XUID the editor loads with; "Default" gets
			// the XUID message instead of a file dialog.
			AfterLife.DefaultProfile = profile;
			Form editor = Ui.Open("AfterLife.Editors.GoWJ");
			try
			{
				use(editor);
			}
			finally
			{
				// These steps run even when an assertion fails, so the next test starts from the
				// same hub state.
				editor.Close();
				AfterLife.DefaultProfile = "Default";
				AfterLife.RemoveProfile("GoWJ Tester");
				AfterLife.OnProfileUpdate -= none;
			}
		}

		/// <summary>Types the value into the stat's cell, as a user does.</summary>
		private static void Edit(DataGridView dgv, string stat, string value)
		{
			dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == stat).Cells[1];
			dgv.BeginEdit(true);
			dgv.EditingControl.Text = value;
			dgv.EndEdit();
		}

		[Fact]
		public void LoadShowsEveryTabSaveWritesTheEditsAndReloadShowsThem()
		{
			string file = GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table()));
			WithEditor("GoWJ Tester", form =>
			{
				Ui.Click(form, "mnuLoad", file);
				Assert.True(Ui.Get<TabControl>(form, "tabMain").Enabled);
				// Each shown number is the ID of the entry behind the control: XP 433, campaign
				// sections 821.
				Assert.Equal(433, Ui.Get<NumericUpDown>(form, "numXP").Value);
				Assert.Equal(821, Ui.Get<NumericUpDown>(form, "numCampaignSectionsPlayed").Value);
				Assert.Equal(492, Ui.Get<NumericUpDown>(form, "numVersusMatchesPlayed").Value);
				Assert.Equal(503, Ui.Get<NumericUpDown>(form, "numOverRunMatchesPlayed").Value);
				Assert.Equal(504, Ui.Get<NumericUpDown>(form, "numSurvivalMatchesPlayed").Value);
				Assert.Equal(22, Ui.Get<DataGridView>(form, "dgvCampaignMainStats").Rows.Count);
				Assert.Equal("Boltok Pistol", Ui.Get<ComboBox>(form, "cboCampaignWeapons").SelectedItem);
				Assert.Equal(Ribbon.Count, Ui.Get<DataGridView>(form, "dgvRibbons").Rows.Count);
				Assert.Equal(true, Ui.Get<DataGridView>(form, "dgvUnlockables").Rows[2].Cells[0].Value); // Garron Paduk

				Ui.Get<NumericUpDown>(form, "numXP").Value = 5000;
				Ui.Get<NumericUpDown>(form, "numOverRunLocustTurretsDestroyed").Value = 12;
				Edit(Ui.Get<DataGridView>(form, "dgvCampaignMainStats"), "Kills", "77");
				Edit(Ui.Get<DataGridView>(form, "dgvCampaignWeapons"), "Kills", "66");
				Ui.Get<NumericUpDown>(form, "numSClassKills").Value = 31; // reaches the data only on Save
				Ui.Get<DataGridView>(form, "dgvUnlockables").Rows[0].Cells[0].Value = true;
				List<string> shown = Ui.Click(form, "mnuSave", "OK");
				Assert.Contains("The data has been saved.", shown.Single());

				// Changing XP leaves an unsaved edit, so the load first shows a prompt, answered
				// Yes, before its file dialog; the reload then shows the saved 5000, not 1.
				Ui.Get<NumericUpDown>(form, "numXP").Value = 1;
				Ui.Click(form, "mnuLoad", "Yes", file);
				Assert.Equal(5000, Ui.Get<NumericUpDown>(form, "numXP").Value);
				Assert.Equal(12, Ui.Get<NumericUpDown>(form, "numOverRunLocustTurretsDestroyed").Value);
				Assert.Equal(31, Ui.Get<NumericUpDown>(form, "numSClassKills").Value);
				Assert.Equal(22, Ui.Get<DataGridView>(form, "dgvCampaignMainStats").Rows.Count);
				Assert.Equal(Ribbon.Count, Ui.Get<DataGridView>(form, "dgvRibbons").Rows.Count);
				Assert.Equal(77, Ui.Get<DataGridView>(form, "dgvCampaignMainStats").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Kills").Cells[1].Value);
				Assert.Equal(66, Ui.Get<DataGridView>(form, "dgvCampaignWeapons").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Kills").Cells[1].Value);
				Assert.Equal(true, Ui.Get<DataGridView>(form, "dgvUnlockables").Rows[0].Cells[0].Value);

				// An unsaved edit, its cell clicked again (its text "1,234" under "N0"), another row's
				// cell clicked and the first one again, then two loads: each empties the edited grid
				// and shows the file's values.
				DataGridView stats = Ui.Get<DataGridView>(form, "dgvCampaignMainStats");
				Edit(stats, "Kills", "1234");
				DataGridViewCell kills = stats.CurrentCell, deaths = stats.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Deaths").Cells[1];
				// Beginning an edit and then moving to another cell ends that edit without
				// changing the cell's value, which stays 1234.
				stats.BeginEdit(true);
				stats.CurrentCell = deaths;
				Assert.Same(deaths, stats.CurrentCell);
				Assert.Equal(1234, kills.Value);
				stats.CurrentCell = kills;
				stats.BeginEdit(true);
				// Each load shows exactly one message box, answered Yes before the path, and
				// refills the grid with 22 rows and the saved Kills value of 77.
				for (int load = 0; load < 2; load++)
				{
					Assert.Single(Ui.Click(form, "mnuLoad", "Yes", file));
					Assert.Equal(22, stats.Rows.Count);
					Assert.Equal(77, stats.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Kills").Cells[1].Value);
				}
			});
		}

		[Fact]
		public void DefaultProfileGetsTheXuidMessageAndABadTableAnError()
		{
			string bad = GoWJFile.Container(GoWJFile.Storage(GoWJFile.Table(433)));
			WithEditor("Default", form =>
			{
				// The default profile gets only the XUID message, answered OK. No file dialog
				// follows, so the tabs stay disabled.
				Assert.Contains("XUID", Ui.Click(form, "mnuLoad", "OK").Single());
				Assert.False(Ui.Get<TabControl>(form, "tabMain").Enabled);
			});
			WithEditor("GoWJ Tester", form =>
			{
				Assert.Contains("error occured while reading", Ui.Click(form, "mnuLoad", bad, "OK").Single());
				Assert.False(Ui.Get<TabControl>(form, "tabMain").Enabled);
				Assert.False(((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems[1].Enabled);
			});
		}

		[Fact]
		public void DecryptGivesThePlainTableAndReadsWhatEncryptWrites()
		{
			byte[] table = GoWJFile.Table();
			string dir = Path.Combine(Path.GetTempPath(), "gowj-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string storage = Path.Combine(dir, "PlayerStorage.dat"), plain = Path.Combine(dir, "plain");
			File.WriteAllBytes(storage, GoWJFile.Storage(table));
			// Random bytes: more than 8 KB compressed.
			byte[] modded = new byte[0x3000];
			new Random(1).NextBytes(modded);
			File.WriteAllBytes(plain, modded);
			WithEditor("Default", form =>
			{
				// Decrypt needs no XUID, so the default profile works. It writes beside its input
				// with ".Dec" appended, and the result must equal the plain table that Storage
				// started from.
				Ui.Click(form, "decryptToolStripMenuItem", storage, "OK");
				Assert.Equal(table, File.ReadAllBytes(storage + ".Dec"));

				Ui.Click(form, "encryptToolStripMenuItem", plain, "OK");
				Assert.NotEqual(modded.Length, new FileInfo(plain + ".Dec").Length);
				// Decrypting the encrypted file gives back the 0x3000 random bytes, so both
				// directions agree even for data that compresses to more than 8 KB.
				Ui.Click(form, "decryptToolStripMenuItem", plain + ".Dec", "OK");
				Assert.Equal(modded, File.ReadAllBytes(plain + ".Dec.Dec"));
			});
		}
	}
}
