/*
 * Edits a game save file through a WinForms window. Load opens a SAVE*.SAV file into a SaveData,
 * the campaign combo picks one Campaign, and the hero, resource, unit and artifact controls show
 * that campaign's values. Values reach the controls through the SelectedIndexChanged handlers,
 * which also set the shared fields c, u and a. They return to the model mostly through the Enter
 * handlers, which copy control values into the current campaign, unit or artifact just before the
 * user picks another one. The level handlers write levels straight into the model unless startup
 * is true, and Save flushes pending edits through cboCampaign_Enter before SaveData.WriteData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AfterLife.Editors.CoH {
    /// <summary>
    /// Main form class.
    /// </summary>
    public class frmMain : Form {
        /// <summary>
        /// Save data used for the program.
        /// </summary>
        private SaveData saveData;
        /// <summary>
        /// Artifact currently being edited in the selected campaign.
        /// </summary>
        private Artifact a;
        /// <summary>
        /// Selected campaign in the combo box.
        /// </summary>
        private Campaign c;
        /// <summary>
        /// Unit currently being edited in the selected campaign.
        /// </summary>
        private Unit u;
        /// <summary>
        /// Determines whether the campaign index has just been changed.
        /// </summary>
        private bool startup;
        /// <summary>
        /// Container that holds all the components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Designer controls, created, laid out and wired to their handlers in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuLoad;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuClose;
        private System.Windows.Forms.Label lblCampaign;
        private System.Windows.Forms.ComboBox cboCampaign;
        private System.Windows.Forms.GroupBox boxHero;
        private System.Windows.Forms.NumericUpDown numHeroXP;
        private System.Windows.Forms.Label lblHeroXP;
        private System.Windows.Forms.ComboBox cboHeroLv;
        private System.Windows.Forms.Label lblHeroLv;
        private System.Windows.Forms.GroupBox boxResources;
        private System.Windows.Forms.NumericUpDown numRubies;
        private System.Windows.Forms.NumericUpDown numOre;
        private System.Windows.Forms.Label lblRubies;
        private System.Windows.Forms.Label lblOre;
        private System.Windows.Forms.NumericUpDown numGold;
        private System.Windows.Forms.Label lblGold;
        private System.Windows.Forms.GroupBox boxUnits;
        private System.Windows.Forms.CheckBox ckbUnitUnlocked;
        private System.Windows.Forms.ComboBox cboUnit;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.NumericUpDown numUnitXP;
        private System.Windows.Forms.Label lblUnitXP;
        private System.Windows.Forms.ComboBox cboUnitLv;
        private System.Windows.Forms.Label lblUnitLv;
        private System.Windows.Forms.GroupBox boxArtifacts;
        private System.Windows.Forms.CheckBox ckbArtifactUnlocked;
        private System.Windows.Forms.ComboBox cboArtifact;
        private System.Windows.Forms.Label lblArtifact;
        private System.Windows.Forms.NumericUpDown numHeroUnitsOnBattlefield;
        private System.Windows.Forms.Label lblHeroUnitsOnBattlefield;
        private System.Windows.Forms.Button cmdMaxCampaign;
        private System.Windows.Forms.NumericUpDown numUnitCount;
        private System.Windows.Forms.Label lblUnitCount;
        private System.Windows.Forms.Button cmdResetCampaign;

        /// <summary>
        /// Initializes a new <c>frmMain</c> - sole constructor.
        /// </summary>
        public frmMain() {
            // Creates the controls and attaches every event handler; the level lists are filled
            // later by the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes and populates controls.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            // Items are the ints 1 to 15, so a selected index is always the hero level minus one.
            for (int i = 1; i <= 15; i++) {
                cboHeroLv.Items.Add(i);
            }
            // Unit levels 1 to 5; index 4, the last item, is the level at which
            // cboUnitLv_SelectedIndexChanged pins unit XP to its maximum.
            for (int i = 1; i <= 5; i++) {
                cboUnitLv.Items.Add(i);
            }
            // Controls stay disabled until a save loads, and startup keeps the level handlers from
            // writing into the model during the first population.
            SetAllControls(false);
            startup = true;
        }

        /// <summary>
        /// Close save data file reader.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            // FormClosing also runs for the window's own close button, so the reader is closed
            // even when the Close menu item is not used.
            if (saveData != null) {
                saveData.Close();
            }
        }

        /// <summary>
        /// Prompts and creates a new save data to read.
        /// Note: closes the previous file if it is active.
        /// </summary>
        private void mnuMain_Load_Click(object sender, EventArgs e) {
            if (saveData != null) {
                // Declining the prompt keeps the current file and all unsaved edits.
                if (AfterLife.ShowDialog(Dialog.LOAD_NEW) == DialogResult.No) {
                    return;
                }
                saveData.Close();
                saveData = null;
                // Only disables the controls; their values remain until the next campaign
                // population overwrites them.
                ResetForm();
            }

            OpenFileDialog ofd = new OpenFileDialog() {
                Title = "Select Might & Magic: Clash of Heroes Save Data",
                Filter = "Save Data|SAVE*.SAV"
            };
            using (ofd) {
                DialogResult dr = ofd.ShowDialog();
                if (dr == DialogResult.OK) {
                    try {
                        saveData = new SaveData(ofd.FileName);
                        // Campaign 0 is always shown first after a load.
                        cboCampaign.SelectedIndex = 0;
                        cboCampaign_SelectedIndexChanged(sender, e); // no event when 0 was already selected
                        SetAllControls(true);
                        // Cleared only after the first population, so loading a file never writes
                        // levels back into the model.
                        startup = false;
                    } catch (Exception err) {
                        MessageBox.Show("The following error occured while reading the data:\n" + err.Message, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the modified data to the save file.
        /// </summary>
        private void mnuMain_Save_Click(object sender, EventArgs e) {
            try {
                // Flushes the on-screen hero, resource, unit and artifact values into the model;
                // without it the last edits would not reach WriteData.
                cboCampaign_Enter(sender, e);
                saveData.WriteData();
                AfterLife.ShowNotification(Notification.DATA_SAVE);
            } catch (Exception err) {
                MessageBox.Show("The following error occured while writing the data:\n" + err.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Closes the program.
        /// </summary>
        private void mnuMain_Close_Click(object sender, EventArgs e) {
            if (saveData != null) {
                if (AfterLife.ShowDialog(Dialog.EXIT) == DialogResult.No) {
                    return;
                }
                saveData.Close();
            }
            // Raises FormClosing, which also runs the null check and closes saveData.
            Close();
        }

        /// <summary>
        /// Enable or disable all the controls in the form.
        /// </summary>
        /// <param name="on"></param>
        private void SetAllControls(bool on) {
            mnuSave.Enabled = on;
            lblCampaign.Enabled = on;
            cboCampaign.Enabled = on;
            cmdMaxCampaign.Enabled = on;
            cmdResetCampaign.Enabled = on;
            boxHero.Enabled = on;
            boxUnits.Enabled = on;
            boxArtifacts.Enabled = on;
            boxResources.Enabled = on;
        }

        /// <summary>
        /// Select a campaign.
        /// Updates all the controls and set values on them.
        /// </summary>
        private void cboCampaign_SelectedIndexChanged(object sender, EventArgs e) {
            // Combo index maps directly into saveData.Campaigns, so the five combo items must
            // match the campaign order.
            c = saveData.Campaigns[cboCampaign.SelectedIndex];
            // Set before the XP value so that cboHeroLv_SelectedIndexChanged updates
            // numHeroXP.Maximum first; the clamp below then uses the new limit.
            cboHeroLv.SelectedIndex = c.Hero.Level - 1;
            // NumericUpDown rejects a Value above Maximum, so stored XP beyond the level limit is
            // shown as the limit.
            if (c.Hero.Experience > numHeroXP.Maximum) {
                numHeroXP.Value = numHeroXP.Maximum;
            } else {
                numHeroXP.Value = c.Hero.Experience;
            }
            numHeroUnitsOnBattlefield.Value = c.Hero.UnitsOnBattlefield;

            numGold.Value = c.Gold;
            numOre.Value = c.Ore;
            numRubies.Value = c.Rubies;

            cboUnit.Items.Clear();
            foreach (string x in c.GetSortedUnitNames()) {
                cboUnit.Items.Add(x);
            }
            // Items.Clear leaves no selection, so setting index 0 always raises
            // cboUnit_SelectedIndexChanged; the campaign needs at least one unit name.
            cboUnit.SelectedIndex = 0;

            cboArtifact.Items.Clear();
            foreach (string x in c.GetSortedArtifactNames()) {
                cboArtifact.Items.Add(x);
            }
            cboArtifact.SelectedIndex = 0;
        }

        /// <summary>
        /// Save all changes when the campaign combo box gains focus.
        /// </summary>
        private void cboCampaign_Enter(object sender, EventArgs e) {
            // Hero level is not copied here because cboHeroLv_SelectedIndexChanged writes it as
            // soon as the selection changes.
            c.Hero.Experience = (int)numHeroXP.Value;
            c.Hero.UnitsOnBattlefield = (int)numHeroUnitsOnBattlefield.Value;

            // Fits in ushort because the gold, ore and ruby controls are capped at 65535.
            c.Gold = (ushort)numGold.Value;
            c.Ore = (ushort)numOre.Value;
            c.Rubies = (ushort)numRubies.Value;

            // for:
            // * unit
            // * artifact
            cboUnit_Enter(sender, e);
            cboArtifact_Enter(sender, e);
        }

        /// <summary>
        /// Set all campaign data maxed out.
        /// </summary>
        private void cmdMaxCampaign_Click(object sender, EventArgs e) {
            c.Max();
            // Repopulates every control from the changed campaign so the form matches the model.
            cboCampaign_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Resets all campaign data to their default values.
        /// </summary>
        private void cmdResetCampaign_Click(object sender, EventArgs e) {
            c.Reset();
            cboCampaign_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Changes hero level values, along with XP.
        /// </summary>
        private void cboHeroLv_SelectedIndexChanged(object sender, EventArgs e) {
            if (!startup) {
                // Index 0 becomes level 1, e.g. index 9 writes level 10.
                c.Hero.Level = cboHeroLv.SelectedIndex + 1;
            }

            // Enabled only for levels 10 to 15 (indexes 9 to 14); at index 8, level 9, it is
            // disabled.
            numHeroUnitsOnBattlefield.Enabled = cboHeroLv.SelectedIndex > 8;

            numHeroXP.Maximum = c.Hero.GetNextExperience();
            // At those levels the XP range collapses to the single value GetNextExperience; below
            // them it runs from 0 to that value.
            numHeroXP.Minimum = numHeroUnitsOnBattlefield.Enabled ? numHeroXP.Maximum : 0;

            if (!startup) {
                // A level change by the user resets XP to the bottom of the new range.
                numHeroXP.Value = numHeroXP.Minimum;
            }
        }

        /// <summary>
        /// View a new unit, setting the correct data.
        /// </summary>
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e) {
            // Units are matched by display name, so GetSortedUnitNames must return exactly the
            // Unit.Name values.
            u = Array.Find(c.Units, x => x.Name == cboUnit.SelectedItem.ToString());
            int level = u.Level; // the lock handler below may write level 1 to u
            ckbUnitUnlocked.Checked = u.Unlocked;
            cboUnitLv.SelectedIndex = level - 1;
            // Called directly because SelectedIndexChanged does not fire when the index is
            // unchanged; this still sets the XP range for the new unit.
            cboUnitLv_SelectedIndexChanged(sender, e);
            if (u.Experience > numUnitXP.Maximum) {
                numUnitXP.Value = numUnitXP.Maximum;
            } else {
                numUnitXP.Value = u.Experience;
            }
            // Maximum is set before Value so the clamp uses the limit of this unit, not the
            // previous one.
            numUnitCount.Maximum = u.MaxAmount;
            if (u.Amount > numUnitCount.Maximum) {
                numUnitCount.Value = numUnitCount.Maximum;
            } else {
                numUnitCount.Value = u.Amount;
            }
            // Repeated here because CheckedChanged fires only when the checkbox state changes,
            // which may not happen when switching units.
            numUnitCount.Enabled = ckbUnitUnlocked.Checked &&
                (u.Tier != UnitTier.Core);
        }

        /// <summary>
        /// Update values for the unit, if editing another unit.
        /// </summary>
        private void cboUnit_Enter(object sender, EventArgs e) {
            // Runs when the unit combo gains focus, saving the shown unit before the user picks
            // another; the count is cast to byte.
            u.Unlocked = ckbUnitUnlocked.Checked;
            u.Experience = (int)numUnitXP.Value;
            u.Amount = (byte)numUnitCount.Value;
        }

        /// <summary>
        /// Changes unit level values, along with their XP.
        /// </summary>
        private void cboUnitLv_SelectedIndexChanged(object sender, EventArgs e) {
            if (!startup) {
                u.Level = cboUnitLv.SelectedIndex + 1;
            }
            numUnitXP.Maximum = u.GetNextExperience();
            // XP is pinned to its maximum only at the last level item (level 5).
            numUnitXP.Minimum = (cboUnitLv.SelectedIndex == (cboUnitLv.Items.Count - 1)) ? numUnitXP.Maximum : 0;

            if (!startup) {
                numUnitXP.Value = numUnitXP.Minimum;
            }
        }

        /// <summary>
        /// Lock or unlock a unit, updating unit controls.
        /// </summary>
        private void ckbUnitUnlocked_CheckedChanged(object sender, EventArgs e) {
            // Resetting the level first brings numUnitXP.Minimum back to 0, so assigning 0 to the
            // XP value below stays within range.
            cboUnitLv.SelectedIndex = 0;
            numUnitXP.Value = 0;
            numUnitCount.Value = 0;

            // Level and XP are editable only for unlocked units; count also requires a non-Core
            // tier.
            cboUnitLv.Enabled = numUnitXP.Enabled = ckbUnitUnlocked.Checked;
            numUnitCount.Enabled = ckbUnitUnlocked.Checked &&
                (u.Tier != UnitTier.Core);
        }

        /// <summary>
        /// Select an artifact to edit its values.
        /// </summary>
        private void cboArtifact_SelectedIndexChanged(object sender, EventArgs e) {
            // Artifacts are looked up by display name, like units.
            a = Array.Find(c.Artifacts, x => x.Name == cboArtifact.SelectedItem.ToString());
            ckbArtifactUnlocked.Checked = a.Unlocked;
        }

        /// <summary>
        /// Update values for the artifact, if editing another artifact.
        /// </summary>
        private void cboArtifact_Enter(object sender, EventArgs e) {
            // The artifact checkbox has no change handler, so this and the save path are the only
            // places its value reaches the model.
            a.Unlocked = ckbArtifactUnlocked.Checked;
        }

        /// <summary>
        /// Resets the form to its initial state.
        /// </summary>
        private void ResetForm() {
            SetAllControls(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components holds designer-created non-control items; the controls themselves are
            // disposed by the base Form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void InitializeComponent() {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCampaign = new System.Windows.Forms.Label();
            this.cboCampaign = new System.Windows.Forms.ComboBox();
            this.boxHero = new System.Windows.Forms.GroupBox();
            this.numHeroUnitsOnBattlefield = new System.Windows.Forms.NumericUpDown();
            this.lblHeroUnitsOnBattlefield = new System.Windows.Forms.Label();
            this.numHeroXP = new System.Windows.Forms.NumericUpDown();
            this.lblHeroXP = new System.Windows.Forms.Label();
            this.cboHeroLv = new System.Windows.Forms.ComboBox();
            this.lblHeroLv = new System.Windows.Forms.Label();
            this.boxResources = new System.Windows.Forms.GroupBox();
            this.numRubies = new System.Windows.Forms.NumericUpDown();
            this.numOre = new System.Windows.Forms.NumericUpDown();
            this.lblRubies = new System.Windows.Forms.Label();
            this.lblOre = new System.Windows.Forms.Label();
            this.numGold = new System.Windows.Forms.NumericUpDown();
            this.lblGold = new System.Windows.Forms.Label();
            this.boxUnits = new System.Windows.Forms.GroupBox();
            this.numUnitCount = new System.Windows.Forms.NumericUpDown();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblUnitCount = new System.Windows.Forms.Label();
            this.numUnitXP = new System.Windows.Forms.NumericUpDown();
            this.lblUnitXP = new System.Windows.Forms.Label();
            this.ckbUnitUnlocked = new System.Windows.Forms.CheckBox();
            this.cboUnitLv = new System.Windows.Forms.ComboBox();
            this.lblUnitLv = new System.Windows.Forms.Label();
            this.boxArtifacts = new System.Windows.Forms.GroupBox();
            this.ckbArtifactUnlocked = new System.Windows.Forms.CheckBox();
            this.cboArtifact = new System.Windows.Forms.ComboBox();
            this.lblArtifact = new System.Windows.Forms.Label();
            this.cmdMaxCampaign = new System.Windows.Forms.Button();
            this.cmdResetCampaign = new System.Windows.Forms.Button();
            this.mnuMain.SuspendLayout();
            this.boxHero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeroUnitsOnBattlefield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeroXP)).BeginInit();
            this.boxResources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRubies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGold)).BeginInit();
            this.boxUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUnitCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnitXP)).BeginInit();
            this.boxArtifacts.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(399, 24);
            this.mnuMain.TabIndex = 0;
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
            this.mnuLoad.Click += new System.EventHandler(this.mnuMain_Load_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Image = global::AfterLife.Properties.Resources.img_save;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new System.Drawing.Size(152, 22);
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuMain_Save_Click);
            // 
            // mnuClose
            // 
            this.mnuClose.Image = global::AfterLife.Properties.Resources.img_exit;
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(152, 22);
            this.mnuClose.Text = "Close";
            this.mnuClose.Click += new System.EventHandler(this.mnuMain_Close_Click);
            // 
            // lblCampaign
            // 
            this.lblCampaign.AutoSize = true;
            this.lblCampaign.Location = new System.Drawing.Point(7, 30);
            this.lblCampaign.Name = "lblCampaign";
            this.lblCampaign.Size = new System.Drawing.Size(57, 13);
            this.lblCampaign.TabIndex = 1;
            this.lblCampaign.Text = "Campaign:";
            // 
            // cboCampaign
            // 
            this.cboCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampaign.FormattingEnabled = true;
            this.cboCampaign.Items.AddRange(new object[] {
            "1 - Irollan",
            "2 - Holy Griffin Empire",
            "3 - Heresh",
            "4 - Sheogh",
            "5 - Silver Cities"});
            this.cboCampaign.Location = new System.Drawing.Point(66, 27);
            this.cboCampaign.Name = "cboCampaign";
            this.cboCampaign.Size = new System.Drawing.Size(129, 21);
            this.cboCampaign.TabIndex = 2;
            this.cboCampaign.SelectedIndexChanged += new System.EventHandler(this.cboCampaign_SelectedIndexChanged);
            this.cboCampaign.Enter += new System.EventHandler(this.cboCampaign_Enter);
            // 
            // boxHero
            // 
            this.boxHero.Controls.Add(this.numHeroUnitsOnBattlefield);
            this.boxHero.Controls.Add(this.lblHeroUnitsOnBattlefield);
            this.boxHero.Controls.Add(this.numHeroXP);
            this.boxHero.Controls.Add(this.lblHeroXP);
            this.boxHero.Controls.Add(this.cboHeroLv);
            this.boxHero.Controls.Add(this.lblHeroLv);
            this.boxHero.Location = new System.Drawing.Point(3, 48);
            this.boxHero.Name = "boxHero";
            this.boxHero.Size = new System.Drawing.Size(192, 66);
            this.boxHero.TabIndex = 3;
            this.boxHero.TabStop = false;
            this.boxHero.Text = "Hero";
            // 
            // numHeroUnitsOnBattlefield
            // 
            this.numHeroUnitsOnBattlefield.Location = new System.Drawing.Point(111, 36);
            this.numHeroUnitsOnBattlefield.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numHeroUnitsOnBattlefield.Name = "numHeroUnitsOnBattlefield";
            this.numHeroUnitsOnBattlefield.Size = new System.Drawing.Size(71, 20);
            this.numHeroUnitsOnBattlefield.TabIndex = 8;
            this.numHeroUnitsOnBattlefield.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblHeroUnitsOnBattlefield
            // 
            this.lblHeroUnitsOnBattlefield.AutoSize = true;
            this.lblHeroUnitsOnBattlefield.Location = new System.Drawing.Point(9, 38);
            this.lblHeroUnitsOnBattlefield.Name = "lblHeroUnitsOnBattlefield";
            this.lblHeroUnitsOnBattlefield.Size = new System.Drawing.Size(100, 13);
            this.lblHeroUnitsOnBattlefield.TabIndex = 7;
            this.lblHeroUnitsOnBattlefield.Text = "Units On Battlefield:";
            // 
            // numHeroXP
            // 
            this.numHeroXP.Location = new System.Drawing.Point(111, 15);
            this.numHeroXP.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numHeroXP.Name = "numHeroXP";
            this.numHeroXP.Size = new System.Drawing.Size(71, 20);
            this.numHeroXP.TabIndex = 6;
            this.numHeroXP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblHeroXP
            // 
            this.lblHeroXP.AutoSize = true;
            this.lblHeroXP.Location = new System.Drawing.Point(85, 17);
            this.lblHeroXP.Name = "lblHeroXP";
            this.lblHeroXP.Size = new System.Drawing.Size(24, 13);
            this.lblHeroXP.TabIndex = 5;
            this.lblHeroXP.Text = "XP:";
            // 
            // cboHeroLv
            // 
            this.cboHeroLv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeroLv.FormattingEnabled = true;
            this.cboHeroLv.Location = new System.Drawing.Point(33, 14);
            this.cboHeroLv.Name = "cboHeroLv";
            this.cboHeroLv.Size = new System.Drawing.Size(45, 21);
            this.cboHeroLv.TabIndex = 4;
            this.cboHeroLv.SelectedIndexChanged += new System.EventHandler(this.cboHeroLv_SelectedIndexChanged);
            // 
            // lblHeroLv
            // 
            this.lblHeroLv.AutoSize = true;
            this.lblHeroLv.Location = new System.Drawing.Point(6, 17);
            this.lblHeroLv.Name = "lblHeroLv";
            this.lblHeroLv.Size = new System.Drawing.Size(25, 13);
            this.lblHeroLv.TabIndex = 0;
            this.lblHeroLv.Text = "Lv.:";
            // 
            // boxResources
            // 
            this.boxResources.Controls.Add(this.numRubies);
            this.boxResources.Controls.Add(this.numOre);
            this.boxResources.Controls.Add(this.lblRubies);
            this.boxResources.Controls.Add(this.lblOre);
            this.boxResources.Controls.Add(this.numGold);
            this.boxResources.Controls.Add(this.lblGold);
            this.boxResources.Location = new System.Drawing.Point(3, 113);
            this.boxResources.Name = "boxResources";
            this.boxResources.Size = new System.Drawing.Size(192, 91);
            this.boxResources.TabIndex = 7;
            this.boxResources.TabStop = false;
            this.boxResources.Text = "Resources";
            // 
            // numRubies
            // 
            this.numRubies.Location = new System.Drawing.Point(51, 61);
            this.numRubies.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numRubies.Name = "numRubies";
            this.numRubies.Size = new System.Drawing.Size(131, 20);
            this.numRubies.TabIndex = 11;
            this.numRubies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numOre
            // 
            this.numOre.Location = new System.Drawing.Point(51, 38);
            this.numOre.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numOre.Name = "numOre";
            this.numOre.Size = new System.Drawing.Size(131, 20);
            this.numOre.TabIndex = 10;
            this.numOre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRubies
            // 
            this.lblRubies.AutoSize = true;
            this.lblRubies.Location = new System.Drawing.Point(6, 63);
            this.lblRubies.Name = "lblRubies";
            this.lblRubies.Size = new System.Drawing.Size(43, 13);
            this.lblRubies.TabIndex = 9;
            this.lblRubies.Text = "Rubies:";
            // 
            // lblOre
            // 
            this.lblOre.AutoSize = true;
            this.lblOre.Location = new System.Drawing.Point(22, 40);
            this.lblOre.Name = "lblOre";
            this.lblOre.Size = new System.Drawing.Size(27, 13);
            this.lblOre.TabIndex = 7;
            this.lblOre.Text = "Ore:";
            // 
            // numGold
            // 
            this.numGold.Location = new System.Drawing.Point(51, 15);
            this.numGold.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGold.Name = "numGold";
            this.numGold.Size = new System.Drawing.Size(131, 20);
            this.numGold.TabIndex = 6;
            this.numGold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGold
            // 
            this.lblGold.AutoSize = true;
            this.lblGold.Location = new System.Drawing.Point(17, 17);
            this.lblGold.Name = "lblGold";
            this.lblGold.Size = new System.Drawing.Size(32, 13);
            this.lblGold.TabIndex = 5;
            this.lblGold.Text = "Gold:";
            // 
            // boxUnits
            // 
            this.boxUnits.Controls.Add(this.numUnitCount);
            this.boxUnits.Controls.Add(this.cboUnit);
            this.boxUnits.Controls.Add(this.lblUnit);
            this.boxUnits.Controls.Add(this.lblUnitCount);
            this.boxUnits.Controls.Add(this.numUnitXP);
            this.boxUnits.Controls.Add(this.lblUnitXP);
            this.boxUnits.Controls.Add(this.ckbUnitUnlocked);
            this.boxUnits.Controls.Add(this.cboUnitLv);
            this.boxUnits.Controls.Add(this.lblUnitLv);
            this.boxUnits.Location = new System.Drawing.Point(198, 48);
            this.boxUnits.Name = "boxUnits";
            this.boxUnits.Size = new System.Drawing.Size(198, 94);
            this.boxUnits.TabIndex = 7;
            this.boxUnits.TabStop = false;
            this.boxUnits.Text = "Units";
            // 
            // numUnitCount
            // 
            this.numUnitCount.Location = new System.Drawing.Point(50, 64);
            this.numUnitCount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numUnitCount.Name = "numUnitCount";
            this.numUnitCount.Size = new System.Drawing.Size(32, 20);
            this.numUnitCount.TabIndex = 11;
            this.numUnitCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Location = new System.Drawing.Point(37, 15);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(151, 21);
            this.cboUnit.TabIndex = 8;
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            this.cboUnit.Enter += new System.EventHandler(this.cboUnit_Enter);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(6, 18);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(29, 13);
            this.lblUnit.TabIndex = 7;
            this.lblUnit.Text = "Unit:";
            // 
            // lblUnitCount
            // 
            this.lblUnitCount.AutoSize = true;
            this.lblUnitCount.Location = new System.Drawing.Point(10, 66);
            this.lblUnitCount.Name = "lblUnitCount";
            this.lblUnitCount.Size = new System.Drawing.Size(38, 13);
            this.lblUnitCount.TabIndex = 10;
            this.lblUnitCount.Text = "Count:";
            // 
            // numUnitXP
            // 
            this.numUnitXP.Location = new System.Drawing.Point(117, 40);
            this.numUnitXP.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numUnitXP.Name = "numUnitXP";
            this.numUnitXP.Size = new System.Drawing.Size(71, 20);
            this.numUnitXP.TabIndex = 6;
            this.numUnitXP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUnitXP
            // 
            this.lblUnitXP.AutoSize = true;
            this.lblUnitXP.Location = new System.Drawing.Point(91, 42);
            this.lblUnitXP.Name = "lblUnitXP";
            this.lblUnitXP.Size = new System.Drawing.Size(24, 13);
            this.lblUnitXP.TabIndex = 5;
            this.lblUnitXP.Text = "XP:";
            // 
            // ckbUnitUnlocked
            // 
            this.ckbUnitUnlocked.AutoSize = true;
            this.ckbUnitUnlocked.Location = new System.Drawing.Point(123, 66);
            this.ckbUnitUnlocked.Name = "ckbUnitUnlocked";
            this.ckbUnitUnlocked.Size = new System.Drawing.Size(72, 17);
            this.ckbUnitUnlocked.TabIndex = 9;
            this.ckbUnitUnlocked.Text = "Unlocked";
            this.ckbUnitUnlocked.UseVisualStyleBackColor = true;
            this.ckbUnitUnlocked.CheckedChanged += new System.EventHandler(this.ckbUnitUnlocked_CheckedChanged);
            // 
            // cboUnitLv
            // 
            this.cboUnitLv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitLv.FormattingEnabled = true;
            this.cboUnitLv.IntegralHeight = false;
            this.cboUnitLv.Location = new System.Drawing.Point(37, 39);
            this.cboUnitLv.Name = "cboUnitLv";
            this.cboUnitLv.Size = new System.Drawing.Size(45, 21);
            this.cboUnitLv.TabIndex = 4;
            this.cboUnitLv.SelectedIndexChanged += new System.EventHandler(this.cboUnitLv_SelectedIndexChanged);
            // 
            // lblUnitLv
            // 
            this.lblUnitLv.AutoSize = true;
            this.lblUnitLv.Location = new System.Drawing.Point(10, 42);
            this.lblUnitLv.Name = "lblUnitLv";
            this.lblUnitLv.Size = new System.Drawing.Size(25, 13);
            this.lblUnitLv.TabIndex = 0;
            this.lblUnitLv.Text = "Lv.:";
            // 
            // boxArtifacts
            // 
            this.boxArtifacts.Controls.Add(this.ckbArtifactUnlocked);
            this.boxArtifacts.Controls.Add(this.cboArtifact);
            this.boxArtifacts.Controls.Add(this.lblArtifact);
            this.boxArtifacts.Location = new System.Drawing.Point(198, 141);
            this.boxArtifacts.Name = "boxArtifacts";
            this.boxArtifacts.Size = new System.Drawing.Size(198, 63);
            this.boxArtifacts.TabIndex = 10;
            this.boxArtifacts.TabStop = false;
            this.boxArtifacts.Text = "Artifacts";
            // 
            // ckbArtifactUnlocked
            // 
            this.ckbArtifactUnlocked.AutoSize = true;
            this.ckbArtifactUnlocked.Location = new System.Drawing.Point(123, 38);
            this.ckbArtifactUnlocked.Name = "ckbArtifactUnlocked";
            this.ckbArtifactUnlocked.Size = new System.Drawing.Size(72, 17);
            this.ckbArtifactUnlocked.TabIndex = 9;
            this.ckbArtifactUnlocked.Text = "Unlocked";
            this.ckbArtifactUnlocked.UseVisualStyleBackColor = true;
            // 
            // cboArtifact
            // 
            this.cboArtifact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArtifact.FormattingEnabled = true;
            this.cboArtifact.Location = new System.Drawing.Point(51, 15);
            this.cboArtifact.Name = "cboArtifact";
            this.cboArtifact.Size = new System.Drawing.Size(137, 21);
            this.cboArtifact.TabIndex = 8;
            this.cboArtifact.SelectedIndexChanged += new System.EventHandler(this.cboArtifact_SelectedIndexChanged);
            this.cboArtifact.Enter += new System.EventHandler(this.cboArtifact_Enter);
            // 
            // lblArtifact
            // 
            this.lblArtifact.AutoSize = true;
            this.lblArtifact.Location = new System.Drawing.Point(6, 18);
            this.lblArtifact.Name = "lblArtifact";
            this.lblArtifact.Size = new System.Drawing.Size(43, 13);
            this.lblArtifact.TabIndex = 7;
            this.lblArtifact.Text = "Artifact:";
            // 
            // cmdMaxCampaign
            // 
            this.cmdMaxCampaign.Location = new System.Drawing.Point(197, 26);
            this.cmdMaxCampaign.Name = "cmdMaxCampaign";
            this.cmdMaxCampaign.Size = new System.Drawing.Size(99, 23);
            this.cmdMaxCampaign.TabIndex = 11;
            this.cmdMaxCampaign.Text = "Max";
            this.cmdMaxCampaign.UseVisualStyleBackColor = true;
            this.cmdMaxCampaign.Click += new System.EventHandler(this.cmdMaxCampaign_Click);
            // 
            // cmdResetCampaign
            // 
            this.cmdResetCampaign.Location = new System.Drawing.Point(298, 26);
            this.cmdResetCampaign.Name = "cmdResetCampaign";
            this.cmdResetCampaign.Size = new System.Drawing.Size(99, 23);
            this.cmdResetCampaign.TabIndex = 12;
            this.cmdResetCampaign.Text = "Reset";
            this.cmdResetCampaign.UseVisualStyleBackColor = true;
            this.cmdResetCampaign.Click += new System.EventHandler(this.cmdResetCampaign_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 206);
            this.Controls.Add(this.cmdResetCampaign);
            this.Controls.Add(this.cmdMaxCampaign);
            this.Controls.Add(this.boxArtifacts);
            this.Controls.Add(this.boxUnits);
            this.Controls.Add(this.boxResources);
            this.Controls.Add(this.boxHero);
            this.Controls.Add(this.cboCampaign);
            this.Controls.Add(this.lblCampaign);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Might & Magic: Clash of Heroes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.boxHero.ResumeLayout(false);
            this.boxHero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeroUnitsOnBattlefield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeroXP)).EndInit();
            this.boxResources.ResumeLayout(false);
            this.boxResources.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRubies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGold)).EndInit();
            this.boxUnits.ResumeLayout(false);
            this.boxUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUnitCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnitXP)).EndInit();
            this.boxArtifacts.ResumeLayout(false);
            this.boxArtifacts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
