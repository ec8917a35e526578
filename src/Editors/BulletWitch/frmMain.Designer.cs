namespace AfterLife.Editors.BulletWitch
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		///   Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.mnuMain = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLoad = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.boxMain = new System.Windows.Forms.GroupBox();
			this.lblSkillPoints = new System.Windows.Forms.Label();
			this.numSkillPoints = new System.Windows.Forms.NumericUpDown();
			this.lblCostume = new System.Windows.Forms.Label();
			this.cboCostume = new System.Windows.Forms.ComboBox();
			this.mnuMain.SuspendLayout();
			this.boxMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSkillPoints)).BeginInit();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuFile});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(296, 24);
			this.mnuMain.TabIndex = 0;
			this.mnuMain.Text = "menuStrip1";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuLoad,
			this.mnuSave,
			this.mnuClose});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(37, 20);
			this.mnuFile.Text = "File";
			// 
			// mnuLoad
			// 
			this.mnuLoad.Image = global::AfterLife.Properties.Resources.img_load;
			this.mnuLoad.Name = "mnuLoad";
			this.mnuLoad.Size = new System.Drawing.Size(152, 22);
			this.mnuLoad.Text = "Load";
			this.mnuLoad.Click += new System.EventHandler(this.mnuLoad_Click);
			// 
			// mnuSave
			// 
			this.mnuSave.Enabled = false;
			this.mnuSave.Image = global::AfterLife.Properties.Resources.img_save;
			this.mnuSave.Name = "mnuSave";
			this.mnuSave.Size = new System.Drawing.Size(152, 22);
			this.mnuSave.Text = "Save";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuClose
			// 
			this.mnuClose.Image = global::AfterLife.Properties.Resources.img_exit;
			this.mnuClose.Name = "mnuClose";
			this.mnuClose.Size = new System.Drawing.Size(152, 22);
			this.mnuClose.Text = "Close";
			this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
			// 
			// boxMain
			// 
			this.boxMain.Controls.Add(this.cboCostume);
			this.boxMain.Controls.Add(this.lblCostume);
			this.boxMain.Controls.Add(this.numSkillPoints);
			this.boxMain.Controls.Add(this.lblSkillPoints);
			this.boxMain.Enabled = false;
			this.boxMain.Location = new System.Drawing.Point(3, 26);
			this.boxMain.Name = "boxMain";
			this.boxMain.Size = new System.Drawing.Size(290, 45);
			this.boxMain.TabIndex = 1;
			this.boxMain.TabStop = false;
			this.boxMain.Text = "Main";
			// 
			// lblSkillPoints
			// 
			this.lblSkillPoints.AutoSize = true;
			this.lblSkillPoints.Location = new System.Drawing.Point(6, 17);
			this.lblSkillPoints.Name = "lblSkillPoints";
			this.lblSkillPoints.Size = new System.Drawing.Size(61, 13);
			this.lblSkillPoints.TabIndex = 0;
			this.lblSkillPoints.Text = "Skill Points:";
			// 
			// numSkillPoints
			// 
			this.numSkillPoints.Location = new System.Drawing.Point(69, 15);
			this.numSkillPoints.Maximum = new decimal(new int[] {
			int.MaxValue,
			0,
			0,
			0});
			this.numSkillPoints.Name = "numSkillPoints";
			this.numSkillPoints.Size = new System.Drawing.Size(95, 20);
			this.numSkillPoints.TabIndex = 1;
			this.numSkillPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblCostume
			// 
			this.lblCostume.AutoSize = true;
			this.lblCostume.Location = new System.Drawing.Point(173, 17);
			this.lblCostume.Name = "lblCostume";
			this.lblCostume.Size = new System.Drawing.Size(51, 13);
			this.lblCostume.TabIndex = 2;
			this.lblCostume.Text = "Costume:";
			// 
			// cboCostume
			// 
			this.cboCostume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCostume.FormattingEnabled = true;
			this.cboCostume.Location = new System.Drawing.Point(226, 14);
			this.cboCostume.Name = "cboCostume";
			this.cboCostume.Size = new System.Drawing.Size(55, 21);
			this.cboCostume.TabIndex = 3;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(296, 73);
			this.Controls.Add(this.boxMain);
			this.Controls.Add(this.mnuMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.mnuMain;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.Text = "Bullet Witch";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.boxMain.ResumeLayout(false);
			this.boxMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSkillPoints)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.MenuStrip mnuMain;
		private System.Windows.Forms.ToolStripMenuItem mnuFile;
		private System.Windows.Forms.ToolStripMenuItem mnuLoad;
		private System.Windows.Forms.ToolStripMenuItem mnuSave;
		private System.Windows.Forms.ToolStripMenuItem mnuClose;
		private System.Windows.Forms.GroupBox boxMain;
		private System.Windows.Forms.NumericUpDown numSkillPoints;
		private System.Windows.Forms.Label lblSkillPoints;
		private System.Windows.Forms.ComboBox cboCostume;
		private System.Windows.Forms.Label lblCostume;
	}
}
