using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The editors share one display and the hub's static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AfterLife.Tests
{
	/// <summary>Drives an editor as its user does, answering each dialog it opens in turn.</summary>
	internal static class Ui
	{
		private const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic;

		/// <summary>The hub window, made once as the program's start makes it.</summary>
		public static frmMain Hub => AfterLife.MainWindow ?? (AfterLife.MainWindow = new frmMain());

		/// <summary>Opens the editor from the hub's list.</summary>
		public static Form Open(string editorNamespace)
		{
			Hub.Show();
			ListView list = Get<ListView>(Hub, "lstEditors");
			list.Items.Cast<ListViewItem>().Single(i => ((Editor)i.Tag).Namespace == editorNamespace).Selected = true;
			typeof(frmMain).GetMethod("lstEditors_ItemActivate", Own).Invoke(Hub, new object[] { list, System.EventArgs.Empty });
			list.SelectedItems.Clear();
			return Application.OpenForms.Cast<Form>().Last();
		}

		public static T Get<T>(Form form, string name) => (T)form.GetType().GetField(name, Own).GetValue(form);

		/// <summary>
		///   Clicks the named menu item or button. A file dialog is answered with a path and Open,
		///   a message box with the named button. Returns the message boxes' texts.
		/// </summary>
		public static List<string> Click(Form form, string name, params string[] answers) => Answer(() =>
		{
			object item = form.GetType().GetField(name, Own).GetValue(form);
			(item as ToolStripItem)?.PerformClick();
			(item as Button)?.PerformClick();
		}, answers);

		/// <summary>Runs the user action, answering each dialog it opens in turn.</summary>
		public static List<string> Answer(System.Action act, params string[] answers)
		{
			Queue<string> queue = new Queue<string>(answers);
			List<string> shown = new List<string>();
			HashSet<Form> seen = new HashSet<Form>();
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
					{
						string answer = queue.Count > 0 ? queue.Dequeue() : "Cancel";
						List<Control> all = All(f).ToList();
						FieldInfo text = f.GetType().GetField("msgbox_text", Own);
						if (text != null)
						{
							shown.Add((string)text.GetValue(f));
						}
						else if (answer != "Cancel")
						{
							all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
							answer = "Open";
						}
						all.OfType<Button>().First(b => b.Text == answer).PerformClick();
					}
				};
				timer.Start();
				act();
			}
			Assert.Empty(queue);
			return shown;
		}

		/// <summary>Writes a container (a ZIP archive in the stand-in) holding one entry.</summary>
		public static string Container(string fileName, string entry, byte[] data)
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, fileName);
			using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
			using (Stream s = zip.CreateEntry(entry).Open())
			{
				s.Write(data, 0, data.Length);
			}
			return path;
		}

		public static byte[] Entry(string path, string entry)
		{
			using (ZipArchive zip = ZipFile.OpenRead(path))
			using (MemoryStream ms = new MemoryStream())
			{
				zip.GetEntry(entry).Open().CopyTo(ms);
				return ms.ToArray();
			}
		}

		private static IEnumerable<Control> All(Control c) =>
			c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
	}
}
