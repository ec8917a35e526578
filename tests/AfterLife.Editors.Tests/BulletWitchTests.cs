/*
 * Drives the BulletWitch editor form through the hub. It loads a record from a container and
 * checks the skill points and costume, then saves new values and checks the written bytes, then
 * confirms loading another and reads the new values back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AfterLife.Tests
{
	public class BulletWitchTests
	{
		[Fact]
		public void LoadEditSaveAndReloadThroughTheHub()
		{
			byte[] record = new byte[32];
			// Byte 1 holds the costume, which shows as combo index 3.
			record[1] = 3;
			record[23] = 0xD2; record[22] = 0x04; // 1234, big-endian at 20
			string file = Ui.Container("BulletWitchRecord", "BulletWitchRecord.txt", record);

			using (Form frm = Ui.Open("AfterLife.Editors.BulletWitch"))
			{
				NumericUpDown skill = Ui.Get<NumericUpDown>(frm, "numSkillPoints");
				ComboBox costume = Ui.Get<ComboBox>(frm, "cboCostume");
				Assert.Empty(Ui.Click(frm, "mnuLoad", file));
				Assert.Equal(1234, skill.Value);
				Assert.Equal(3, costume.SelectedIndex);

				skill.Value = 70000;
				costume.SelectedIndex = 5;
				Assert.Equal(new[] { "The data has been saved." }, Ui.Click(frm, "mnuSave", "OK"));
				// 70000 is 0x00011170, so the four big-endian bytes at offset 20 read 0, 1, 0x11,
				// 0x70.
				Assert.Equal(new byte[] { 0, 1, 0x11, 0x70 }, Ui.Entry(file, "BulletWitchRecord.txt").Skip(20).Take(4));

				Assert.Equal(new[] { "Do you want to load another data?" }, Ui.Click(frm, "mnuLoad", "Yes", file));
				Assert.Equal(70000, skill.Value);
				Assert.Equal(5, costume.SelectedIndex);
				frm.Close();
			}
		}
	}
}
