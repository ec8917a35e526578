using System.Configuration;
using System.Linq;
using Xunit;

namespace AfterLife.Tests
{
	public class HubTests
	{
		private static string Saved(string key) =>
			ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;

		[Fact]
		public void EditorListHoldsTheThreeEditors()
		{
			Assert.Equal(new[] { "AfterLife.Editors.BulletWitch", "AfterLife.Editors.CoH", "AfterLife.Editors.GoWJ" },
				AfterLife.Editors.Values.Select(e => e.Namespace).OrderBy(n => n));
			Assert.All(AfterLife.Editors.Values, e => Assert.NotNull(e.Image));
		}

		[Fact]
		public void ProfilesAreAddedChosenAndRemovedInTheConfigFile()
		{
			int updates = 0;
			OnProfileUpdate count = () => updates++;
			AfterLife.OnProfileUpdate += count;
			try
			{
				AfterLife.AddProfile("a", "0102030405060708");
				AfterLife.AddProfile("Tester", "00000000000000FF");
				Assert.Equal("Default;0000000000000000;a;0102030405060708;Tester;00000000000000FF", Saved("Profiles"));
				Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, AfterLife.Profiles["a"].XUID);

				AfterLife.DefaultProfile = "Tester";
				Assert.Equal("Tester", Saved("DefaultProfile"));
				Assert.False(AfterLife.IsDefaultSelected);
				Assert.Equal(255, AfterLife.DefaultXUID[7]);

				// "a" also stands inside "Default": only its own entry goes.
				AfterLife.RemoveProfile("a");
				AfterLife.RemoveProfile("Tester");
				Assert.Equal("Default;0000000000000000", Saved("Profiles"));
				Assert.Equal(new[] { "Default" }, AfterLife.Profiles.Keys);
				Assert.Equal(4, updates);
			}
			finally
			{
				AfterLife.OnProfileUpdate -= count;
				AfterLife.DefaultProfile = "Default";
			}
		}
	}
}
