using System;
using System.Windows.Forms;

namespace AfterLife
{
	/// <summary>
	///   Manage Profiles: adds and removes the profiles of the profile picker.
	/// </summary>
	public class frmProfiles : Form
	{
		private ListBox lstProfiles;
		private Label lblName;
		private TextBox txtName;
		private Label lblXUID;
		private TextBox txtXUID;
		private Button cmdAdd;
		private Button cmdRemove;

		/// <summary>
		///   Initializes a new instance of the <see cref="frmProfiles" /> class.
		/// </summary>
		public frmProfiles()
		{
			lstProfiles = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(150, 108), Name = "lstProfiles" };
			lblName = new Label { Location = new System.Drawing.Point(172, 12), AutoSize = true, Text = "Name:" };
			txtName = new TextBox { Location = new System.Drawing.Point(172, 30), Size = new System.Drawing.Size(140, 20), Name = "txtName" };
			lblXUID = new Label { Location = new System.Drawing.Point(172, 56), AutoSize = true, Text = "XUID (hex):" };
			txtXUID = new TextBox { Location = new System.Drawing.Point(172, 74), Size = new System.Drawing.Size(140, 20), MaxLength = 16, Name = "txtXUID" };
			cmdAdd = new Button { Location = new System.Drawing.Point(172, 100), Size = new System.Drawing.Size(68, 23), Text = "Add", Name = "cmdAdd" };
			cmdRemove = new Button { Location = new System.Drawing.Point(244, 100), Size = new System.Drawing.Size(68, 23), Text = "Remove", Name = "cmdRemove" };
			cmdAdd.Click += cmdAdd_Click;
			cmdRemove.Click += cmdRemove_Click;
			Controls.AddRange(new Control[] { lstProfiles, lblName, txtName, lblXUID, txtXUID, cmdAdd, cmdRemove });
			ClientSize = new System.Drawing.Size(324, 132);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Manage Profiles";
			AfterLife.OnProfileUpdate += LoadProfiles;
			LoadProfiles();
		}

		private void LoadProfiles()
		{
			lstProfiles.Items.Clear();
			foreach (string name in AfterLife.Profiles.Keys)
			{
				lstProfiles.Items.Add(name);
			}
		}

		private void cmdAdd_Click(object sender, EventArgs e)
		{
			// The config keeps each XUID as 16 digits, which RemoveProfile relies on.
			try
			{
				AfterLife.AddProfile(txtName.Text.Trim(), txtXUID.Text.Trim().PadLeft(16, '0'));
				txtName.Clear();
				txtXUID.Clear();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Profile", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void cmdRemove_Click(object sender, EventArgs e)
		{
			if (lstProfiles.SelectedItem != null)
			{
				AfterLife.RemoveProfile((string)lstProfiles.SelectedItem);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				AfterLife.OnProfileUpdate -= LoadProfiles;
			}
			base.Dispose(disposing);
		}
	}
}
