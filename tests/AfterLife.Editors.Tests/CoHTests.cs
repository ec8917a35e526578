/*
 * Builds synthetic CoH saves: a 0x10-byte header, then six blocks, each a four-byte checksum
 * followed by its summed data. It drives the editor form, or SaveData directly, through the steps
 * under test: load, edit, max, reset, save and reload, refusal of a bad checksum, the checksums
 * written on save, and how nibble amounts and level words are packed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AfterLife.Tools.Sec;
using MasterLib;
using Xunit;
using SaveData = AfterLife.Editors.CoH.SaveData;

namespace AfterLife.Tests
{
	public class CoHTests
	{
		/// <summary>
		/// 0x1778 bytes: a four-byte checksum, then 0x1774 data bytes. Block b's checksum sits at
		/// 0x0C + b × Block.
		/// </summary>
		private const int Block = 0x1778;

		/// <summary>First byte after campaign c's checksum (campaign c is block c + 1).</summary>
		private static int At(int c) => 0x10 + (c + 1) * Block;

		/// <summary>
		/// Big-endian: 0x4123 is written as 0x41, 0x23.
		/// </summary>
		private static void Put16(byte[] d, int at, int v) { d[at] = (byte)(v >> 8); d[at + 1] = (byte)v; }

		private static int Int32(byte[] d, int at) => d[at] << 24 | d[at + 1] << 16 | d[at + 2] << 8 | d[at + 3];

		/// <summary>A save with "SGFILE" at 4, gold first + 100 × campaign, and valid campaign checksums.</summary>
		private static byte[] Save(int gold, Action<byte[]> edit = null)
		{
			// Only blocks 1 to 5 (campaigns 0 to 4) get gold and checksums. Block 0 and the header
			// total at offset 0 stay zero.
			byte[] d = new byte[0x10 + 6 * Block];
			Encoding.ASCII.GetBytes("SGFILE").CopyTo(d, 4);
			for (int c = 0; c < 5; c++)
			{
				// Gold sits at offset 28 in each campaign: Save(100) gives campaign 0 gold 100 and
				// campaign 1 gold 200.
				Put16(d, At(c) + 28, gold + 100 * c);
			}
			// Runs before the checksums are computed, so the edited bytes are covered by them.
			edit?.Invoke(d);
			for (int c = 0; c < 5; c++)
			{
				// Sum of the unsigned bytes, stored big-endian in the four bytes just before the
				// campaign.
				int sum = d.Skip(At(c)).Take(0x1774).Sum(b => b);
				d[At(c) - 4] = (byte)(sum >> 24); d[At(c) - 3] = (byte)(sum >> 16); d[At(c) - 2] = (byte)(sum >> 8); d[At(c) - 1] = (byte)sum;
			}
			return d;
		}

		private static string File(byte[] save) => Ui.Container("SAVE1.SAV", "SAVEGAME", save);

		[Fact]
		public void LoadEditMaxResetSaveAndReloadThroughTheHub()
		{
			// Campaign 0: Bear (unit 2) locked at level 2; Deer (unit 4, sensor bit 4) unlocked at level 3.
			string file = File(Save(100, d => { Put16(d, At(0) + 10 + 2 * 2, 0x2000); Put16(d, At(0) + 10 + 4 * 2, 0x4000); Put16(d, At(0) + 34, 1 << 4); }));
			string other = File(Save(7));

			using (Form frm = Ui.Open("AfterLife.Editors.CoH"))
			{
				T C<T>(string name) => Ui.Get<T>(frm, name);
				ComboBox campaign = C<ComboBox>("cboCampaign"), unit = C<ComboBox>("cboUnit"), unitLv = C<ComboBox>("cboUnitLv"), heroLv = C<ComboBox>("cboHeroLv");
				NumericUpDown gold = C<NumericUpDown>("numGold");

				Assert.Empty(Ui.Click(frm, "mnuLoad", file));
				Assert.Equal(100, gold.Value);
				Assert.Equal("Bear", unit.SelectedItem);

				campaign.SelectedIndex = 1;
				// Campaign 1 shows its own gold: 100 + 100 × 1.
				Assert.Equal(200, gold.Value);
				Ui.Click(frm, "cmdMaxCampaign");
				Assert.Equal(new decimal[] { 14, 65535, 2800 }, new[] { heroLv.SelectedIndex, gold.Value, C<NumericUpDown>("numHeroXP").Value });
				campaign.SelectedIndex = 2;
				Ui.Click(frm, "cmdResetCampaign");
				Assert.Equal(0, gold.Value);

				// Switching to an unlocked unit keeps its level.
				campaign.SelectedIndex = 0;
				unit.SelectedItem = "Deer";
				// Index 2 is level 3, from the 0x4000 word written for unit 4.
				Assert.Equal(2, unitLv.SelectedIndex);
				heroLv.SelectedIndex = 2;
				C<NumericUpDown>("numHeroXP").Value = 150;
				gold.Value = 1234;
				C<NumericUpDown>("numUnitXP").Value = 200;
				C<NumericUpDown>("numUnitCount").Value = 7;
				C<ComboBox>("cboArtifact").SelectedIndex = 1;
				C<CheckBox>("ckbArtifactUnlocked").Checked = true;
				Assert.Equal(new[] { "The data has been saved." }, Ui.Click(frm, "mnuSave", "OK"));

				// Another file, with campaign 0 still selected, shows its own values.
				Assert.Equal(new[] { "Do you want to load another data?" }, Ui.Click(frm, "mnuLoad", "Yes", other));
				// The other file was built with Save(7), so campaign 0's gold is 7.
				Assert.Equal(7, gold.Value);

				Ui.Click(frm, "mnuLoad", "Yes", file);
				Assert.Equal(new decimal[] { 1234, 2, 150 }, new[] { gold.Value, heroLv.SelectedIndex, C<NumericUpDown>("numHeroXP").Value });
				unit.SelectedItem = "Deer";
				Assert.Equal(new decimal[] { 2, 200, 7 }, new[] { unitLv.SelectedIndex, C<NumericUpDown>("numUnitXP").Value, C<NumericUpDown>("numUnitCount").Value });
				Assert.True(C<CheckBox>("ckbUnitUnlocked").Checked);
				C<ComboBox>("cboArtifact").SelectedIndex = 1;
				Assert.True(C<CheckBox>("ckbArtifactUnlocked").Checked);
				var saved = C<SaveData>("saveData").Campaigns;
				// Campaign 1 keeps its maximum (index 14 is level 15, with gold 65535) and
				// campaign 2 keeps its reset (gold 0). Campaign 3 keeps its built gold, 100 + 100
				// × 3 = 400.
				Assert.Equal(new[] { 15, 1, 1 }, saved.Skip(1).Take(3).Select(c => c.Hero.Level));
				Assert.Equal(new[] { 65535, 0, 400 }, saved.Skip(1).Take(3).Select(c => (int)c.Gold));
				frm.Close();
			}
		}

		[Fact]
		public void WrongBlockChecksumIsRefusedWithTheEditorsMessage()
		{
			byte[] save = Save(100);
			// Changing one byte inside campaign 3's summed range makes its stored checksum wrong.
			save[At(3) + 100]++;
			using (Form frm = Ui.Open("AfterLife.Editors.CoH"))
			{
				string message = Assert.Single(Ui.Click(frm, "mnuLoad", File(save), "OK"));
				Assert.StartsWith("The following error occured while reading the data:\n", message);
				Assert.False(Ui.Get<ComboBox>(frm, "cboCampaign").Enabled);
				frm.Close();
			}
		}

		[Fact]
		public void SaveWritesEachBlockSumBeforeItAndTheirTotalInTheHeader()
		{
			// The arguments are a start and a count: bytes 1 and 2 give 1 + 255 = 256, and a count
			// of 0 gives 0.
			Assert.Equal(256, Checksum.CalculateChecksum32(new byte[] { 9, 1, 0xFF }, 1, 2));
			Assert.Equal(0, Checksum.CalculateChecksum32(new byte[] { 9 }, 0, 0));

			// Block 0 is never read, so its stored checksum may be stale; save rewrites it.
			string file = File(Save(100, d => d[0x10 + 5] = 0xEE));
			SaveData data = new SaveData(file);
			data.Campaigns[4].Gold = 0xFFFF;
			data.WriteData();
			data.Close();

			byte[] d2 = Ui.Entry(file, "SAVEGAME");
			int[] sums = Enumerable.Range(0, 6).Select(b => d2.Skip(0x10 + b * Block).Take(0x1774).Sum(x => x)).ToArray();
			// Each block's sum is stored in the four bytes before its data, at 0x0C + b × Block.
			Assert.Equal(sums, Enumerable.Range(0, 6).Select(b => Int32(d2, 0x0C + b * Block)));
			// Only the 0xEE byte placed in block 0's data adds to that block's sum.
			Assert.Equal(0xEE, sums[0]);
			// The header's first four bytes hold the total of all six block sums.
			Assert.Equal(sums.Sum(), Int32(d2, 0));
			Assert.Equal(0xFFFF, new SaveData(file).Campaigns[4].Gold);
		}

		[Fact]
		public void AmountsAreNibblesAndLevelsShareAWordWithExperience()
		{
			// Index 0 is the high nibble and index 1 the low one.
			Assert.Equal(0xA, ((byte)0xAB).GetNibble(0));
			Assert.Equal(0xB, ((byte)0xAB).GetNibble(1));
			// Only the low four bits of 0x15 (5) go into the high nibble, so 0xAB becomes 0x5B.
			Assert.Equal(0x5B, ((byte)0xAB).SetNibble(0, 0x15));

			// Units 3 to 6 share two bytes, high nibble first; unit 7 takes the high nibble in
			// campaigns 0 and 3 and the low one elsewhere.
			string file = File(Save(0, d =>
			{
				// 0x94 and 0x32 give units 3 to 6 the amounts 9, 4, 3 and 2. The high nibble of
				// 0x4F gives unit 7 in campaign 0 the amount 4.
				d[At(0) + 7] = 0x94; d[At(0) + 8] = 0x32; d[At(0) + 9] = 0x4F;
				d[At(1) + 9] = 0x32;
				Put16(d, At(0) + 10, 0x4123);
			}));
			SaveData data = new SaveData(file);
			Assert.Equal(new[] { 9, 4, 3, 2, 4 }, data.Campaigns[0].Units.Skip(3).Select(u => (int)u.Amount));
			Assert.Equal(2, data.Campaigns[1].Units[7].Amount);
			// The word 0x4123 reads as level 3 with experience 291, from its low bits 0x123.
			Assert.Equal(new[] { 3, 291 }, new[] { data.Campaigns[0].Units[0].Level, data.Campaigns[0].Units[0].Experience });
			data.WriteData();
			data.Close();

			byte[] d2 = Ui.Entry(file, "SAVEGAME");
			// The word 0x41, 0x23 is written back unchanged. The byte at 9 keeps only unit 7's
			// nibble, so 0x4F becomes 0x40; in campaign 1, 0x32 becomes 0x02.
			Assert.Equal(new byte[] { 0x94, 0x32, 0x40, 0x41, 0x23 }, d2.Skip(At(0) + 7).Take(5));
			Assert.Equal(0x02, d2[At(1) + 9]);
		}
	}
}
