namespace AfterLife
{
	partial class frmMain
	{
		/// <summary>
		///   Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				AfterLife.OnProfileUpdate -= LoadProfiles;
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		///   Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mnuMain = new System.Windows.Forms.MenuStrip();
			this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuManageProfiles = new System.Windows.Forms.ToolStripMenuItem();
			this.cboProfile = new System.Windows.Forms.ComboBox();
			this.lblProfile = new System.Windows.Forms.Label();
			this.lstEditors = new System.Windows.Forms.ListView();
			this.imgEditors = new System.Windows.Forms.ImageList(this.components);
			this.mnuMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSettings});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(384, 24);
			this.mnuMain.TabIndex = 0;
			// 
			// mnuSettings
			// 
			this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuManageProfiles});
			this.mnuSettings.Name = "mnuSettings";
			this.mnuSettings.Text = "Settings";
			// 
			// mnuManageProfiles
			// 
			this.mnuManageProfiles.Name = "mnuManageProfiles";
			this.mnuManageProfiles.Text = "Manage Profiles";
			this.mnuManageProfiles.Click += new System.EventHandler(this.mnuManageProfiles_Click);
			// 
			// lblProfile
			// 
			this.lblProfile.AutoSize = true;
			this.lblProfile.Location = new System.Drawing.Point(200, 31);
			this.lblProfile.Name = "lblProfile";
			this.lblProfile.Text = "Profile:";
			// 
			// cboProfile
			// 
			this.cboProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProfile.Location = new System.Drawing.Point(252, 28);
			this.cboProfile.Name = "cboProfile";
			this.cboProfile.Size = new System.Drawing.Size(120, 21);
			this.cboProfile.TabIndex = 1;
			this.cboProfile.SelectedIndexChanged += new System.EventHandler(this.cboProfile_SelectedIndexChanged);
			// 
			// imgEditors
			// 
			this.imgEditors.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imgEditors.ImageSize = new System.Drawing.Size(32, 32);
			// 
			// lstEditors
			// 
			this.lstEditors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lstEditors.LargeImageList = this.imgEditors;
			this.lstEditors.Location = new System.Drawing.Point(12, 55);
			this.lstEditors.MultiSelect = false;
			this.lstEditors.Name = "lstEditors";
			this.lstEditors.Size = new System.Drawing.Size(360, 194);
			this.lstEditors.TabIndex = 2;
			this.lstEditors.ItemActivate += new System.EventHandler(this.lstEditors_ItemActivate);
			// 
			// frmMain
			// 
			this.ClientSize = new System.Drawing.Size(384, 261);
			this.Controls.Add(this.lstEditors);
			this.Controls.Add(this.lblProfile);
			this.Controls.Add(this.cboProfile);
			this.Controls.Add(this.mnuMain);
			this.MainMenuStrip = this.mnuMain;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AfterLife";
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.MenuStrip mnuMain;
		private System.Windows.Forms.ToolStripMenuItem mnuSettings;
		private System.Windows.Forms.ToolStripMenuItem mnuManageProfiles;
		private System.Windows.Forms.Label lblProfile;
		private System.Windows.Forms.ComboBox cboProfile;
		private System.Windows.Forms.ListView lstEditors;
		private System.Windows.Forms.ImageList imgEditors;
	}
}
