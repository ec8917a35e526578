using System;
using System.Windows.Forms;

namespace AfterLife
{
	/// <summary>
	///   Main window: the editor list and the profile picker.
	/// </summary>
	public partial class frmMain : Form
	{
		/// <summary>
		///   Initializes a new instance of the <see cref="frmMain" /> class.
		/// </summary>
		public frmMain()
		{
			InitializeComponent();
			foreach (Editor editor in AfterLife.Editors.Values)
			{
				if (editor.Image != null)
				{
					imgEditors.Images.Add(editor.Name, editor.Image);
				}
				lstEditors.Items.Add(new ListViewItem(editor.Name, editor.Name) { Tag = editor });
			}
			AfterLife.OnProfileUpdate += LoadProfiles;
			LoadProfiles();
		}

		/// <summary>
		///   Fills the profile picker and selects the default profile.
		/// </summary>
		private void LoadProfiles()
		{
			cboProfile.Items.Clear();
			foreach (string name in AfterLife.Profiles.Keys)
			{
				cboProfile.Items.Add(name);
			}
			cboProfile.SelectedItem = AfterLife.Profiles.ContainsKey(AfterLife.DefaultProfile) ? AfterLife.DefaultProfile : "Default";
		}

		/// <summary>
		///   Creates the form "&lt;Namespace&gt;.frmMain" of the editor and shows it.
		/// </summary>
		public static Form OpenEditor(Editor editor)
		{
			Form frm = (Form)Activator.CreateInstance(typeof(frmMain).Assembly.GetType(editor.Namespace + ".frmMain", true));
			AfterLife.ShowWindow(frm, editor);
			return frm;
		}

		private void lstEditors_ItemActivate(object sender, EventArgs e)
		{
			OpenEditor((Editor)lstEditors.SelectedItems[0].Tag);
		}

		private void cboProfile_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboProfile.SelectedItem != null && (string)cboProfile.SelectedItem != AfterLife.DefaultProfile)
			{
				AfterLife.DefaultProfile = (string)cboProfile.SelectedItem;
			}
		}

		private void mnuManageProfiles_Click(object sender, EventArgs e)
		{
			using (frmProfiles frm = new frmProfiles())
			{
				frm.ShowDialog(this);
			}
		}
	}
}
