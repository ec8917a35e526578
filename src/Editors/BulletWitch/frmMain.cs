using System;
using System.Windows.Forms;

namespace AfterLife.Editors.BulletWitch
{
	/// <summary>
	///   Main form.
	/// </summary>
	public partial class frmMain : Form
	{
		#region Fields
		/// <summary>
		///   The save data.
		/// </summary>
		SaveData saveData;
		#endregion

		#region Constructors (Public)
		/// <summary>
		///   Initializes a new instance of the <see cref="frmMain" /> class.
		/// </summary>
		public frmMain()
		{
			InitializeComponent();
		}
		#endregion

		#region Events (Subscribes)
		/// <summary>
		///   Handles the <see cref="frmMain" /> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void frmMain_Load(object sender, EventArgs e)
		{
			// Items 0 to 5 make SelectedIndex equal to the costume value. A stored costume above 5
			// throws on load and is reported.
			for (int i = 0; i <= 5; i++)
			{
				cboCostume.Items.Add(i);
			}
		}

		/// <summary>
		///   Handles the <see cref="frmMain" /> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="FormClosingEventArgs" /> instance containing the event data.</param>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Releases the open container when the window closes.
			if (saveData != null)
			{
				saveData.Close();
			}
		}

		/// <summary>
		///   Handles the <see cref="mnuLoad" /> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void mnuLoad_Click(object sender, EventArgs e)
		{
			// Asks for confirmation, then closes the current container before another one is
			// opened.
			if (saveData != null)
			{
				if (AfterLife.ShowDialog(Dialog.LOAD_NEW) == DialogResult.No)
				{
					return;
				}

				saveData.Close();
				saveData = null;
				ResetForm();
			}

			using (OpenFileDialog ofdLoad = new OpenFileDialog { Title = "Select Bullet Witch Record Data", Filter = "Save Data|BulletWitchRecord" })
			{
				if (ofdLoad.ShowDialog() == DialogResult.OK)
				{
					try
					{
						saveData = new SaveData(ofdLoad.FileName);

						// Negative skill points fall outside the control's 0 to int.MaxValue
						// range. They throw and are reported by the catch below.
						numSkillPoints.Value = saveData.SkillPoints;
						cboCostume.SelectedIndex = saveData.Costume;

						boxMain.Enabled = true;
						mnuSave.Enabled = true;
					}
					catch (Exception ex)
					{
						MessageBox.Show("The following error occured while reading the data:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		///   Handles the <see cref="mnuSave" /> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void mnuSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Save is enabled only after a successful load, so saveData is set here.
				saveData.SkillPoints = (int)numSkillPoints.Value;
				saveData.Costume = cboCostume.SelectedIndex;
				saveData.WriteData();

				AfterLife.ShowNotification(Notification.DATA_SAVE);
			}
			catch (Exception exc)
			{
				MessageBox.Show("The following error occured while writing the data:\n" + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		///   Handles the <see cref="mnuClose" /> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void mnuClose_Click(object sender, EventArgs e)
		{
			if (saveData != null)
			{
				if (AfterLife.ShowDialog(Dialog.EXIT) == DialogResult.No)
				{
					return;
				}

				saveData.Close();
			}

			Close();
		}
		#endregion

		#region Methods (Private)
		/// <summary>
		///   Resets the form.
		/// </summary>
		private void ResetForm()
		{
			// Relies on the costume items added in frmMain_Load, so index 0 exists.
			mnuSave.Enabled = false;
			boxMain.Enabled = false;

			numSkillPoints.Value = decimal.Zero;
			cboCostume.SelectedIndex = 0;
		}
		#endregion
	}
}
