/*
 * Checks that the hub's editor list opens each editor form, and that the profile dialog adds and
 * removes profiles both in the saved configuration and in the hub's picker.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AfterLife.Tests
{
	public class HubTests
	{
		/// <summary>
		/// Reads the setting back from the exe's configuration file, so the asserts see what was
		/// persisted, not only what is held in memory.
		/// </summary>
		private static string Saved(string key) =>
			ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;

		[Fact]
		public void EditorListOpensEachEditor()
		{
			foreach (string ns in new[] { "AfterLife.Editors.BulletWitch", "AfterLife.Editors.CoH", "AfterLife.Editors.GoWJ" })
			{
				using (Form editor = Ui.Open(ns))
				{
					Assert.Equal(ns + ".frmMain", editor.GetType().FullName);
					Assert.True(editor.Visible);
				}
			}
		}

		[Fact]
		public void ManageProfilesAddsAndRemovesAndThePickerChoosesTheDefault()
		{
			ComboBox picker = Ui.Get<ComboBox>(Ui.Hub, "cboProfile");
			using (frmProfiles dialog = new frmProfiles())
			{
				dialog.Show();
				void Add(string name, string xuid, params string[] answers)
				{
					Ui.Get<TextBox>(dialog, "txtName").Text = name;
					Ui.Get<TextBox>(dialog, "txtXUID").Text = xuid;
					// A valid profile shows no message box, and each refused one shows one,
					// answered OK.
					Assert.Equal(answers.Length, Ui.Click(dialog, "cmdAdd", answers).Count);
				}
				Add("a", "0102030405060708");
				Add("Tester", "FF");
				Add("Tester", "01", "OK"); // a duplicate name is refused
				Add("Bad", "XYZ", "OK");   // so is an XUID that is not hex
				// The short XUID "FF" is stored padded to 16 hex digits, and names and XUIDs
				// alternate, separated by semicolons.
				Assert.Equal("Default;0000000000000000;a;0102030405060708;Tester;00000000000000FF", Saved("Profiles"));
				Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, AfterLife.Profiles["a"].XUID);
				Assert.Equal(new[] { "a", "Default", "Tester" }, picker.Items.Cast<string>());

				picker.SelectedItem = "Tester";
				Assert.Equal("Tester", Saved("DefaultProfile"));
				Assert.False(AfterLife.IsDefaultSelected);
				Assert.Equal(255, AfterLife.DefaultXUID[7]);
				picker.SelectedItem = "Default";

				void Remove(params string[] names)
				{
					foreach (string name in names)
					{
						Ui.Get<ListBox>(dialog, "lstProfiles").SelectedItem = name;
						Ui.Click(dialog, "cmdRemove");
					}
				}
				// "a" also stands inside "Default": only its own entry goes. The first entry
				// leaves no separator in front.
				Remove("a", "Default");
				Assert.Equal("Tester;00000000000000FF", Saved("Profiles"));
				// Adding Default again and removing Tester brings the setting back to its starting
				// value.
				Add("Default", "0000000000000000");
				Remove("Tester");
				Assert.Equal("Default;0000000000000000", Saved("Profiles"));
				Assert.Equal(new[] { "Default" }, picker.Items.Cast<string>());
				Assert.Equal("Default", Saved("DefaultProfile"));
			}
		}
	}
}
