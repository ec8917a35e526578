/*
 * A Windows Forms editor for a game's player data container. Loading opens a PlayerData with the
 * selected profile's XUID and clears the form. It then copies the container's scalar values into
 * numeric boxes and its name/value collections into grid rows and combo-box items. The form's data
 * field is the shared state, and the tab pages and Save menu are switched on only at the end of a
 * load that throws nothing. Saving first calls each page's combo-box Enter handler to push the
 * shown selection's edits into the model, then copies every numeric box back and calls WriteData.
 * A separate menu item LZO-compresses a raw file, frames it with a length header, a SHA-1 hash and
 * a length trailer, AES-encrypts it and writes the result beside the input.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AfterLife.Tools;
using MasterLib;

namespace AfterLife.Editors.GoWJ
{
    public partial class frmMain : Form
    {
        #region Form

        /// <summary>
        /// The pages stay disabled until a load. FixScrollBars is not called: under Mono, forcing
        /// the grids' Controls[1] visible draws a stray scroll bar over the top left of each grid.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Under Mono, leaving a cell commits its editing text even unchanged, and the "N0" text of
            // a value of 1,000 or more (e.g. "1,234") fails to parse, which kept that cell current.
            foreach (DataGridView dgv in Grids)
                dgv.EditingControlShowing += (s, ev) => ev.Control.Text = Convert.ToString(dgv.CurrentCell.Value);
        }

        /// <summary>
        /// The grids with editable cells.
        /// </summary>
        private DataGridView[] Grids => new[] { dgvCampaignMainStats, dgvCampaignEnemies, dgvVersusMainStats, dgvOverRunMainStats, dgvOverRunCogMainStats, dgvOverRunCogEnemies, dgvOverRunLocustMainStats, dgvOverRunLocustEnemies, dgvSurvivalMainStats, dgvSurvivalEnemies, dgvRibbons,
            dgvCampaignWeapons, dgvVersusModes, dgvVersusWeapons, dgvOClassSpecial, dgvOverRunCogWeapons, dgvOverRunLocustSpecialStat, dgvOverRunLocustWeapons, dgvSurvivalClassSpecial, dgvSurvivalWeapons, dgvUnlockables };

        /// <summary>
        /// Releases the open container when the window closes; nothing happens when no load has
        /// succeeded.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (data != null)
                data.Close();
        }

        #endregion

        #region Menu

        /// <summary>
        /// Opens a player data container with the XUID of the chosen profile and fills every tab.
        /// </summary>
        private void mnuLoad_Click(object sender, EventArgs e)
        {
            // Without a chosen profile there is no XUID to open the container with, so the load
            // stops before any file dialog.
            if (AfterLife.IsDefaultSelected)
            {
                AfterLife.ShowNotification(Notification.XUID_REQUIRED);
                return;
            }

            // A second load first asks to drop the current container; answering No keeps the form
            // and its data as they are.
            if (data != null)
            {
                if (AfterLife.ShowDialog(Dialog.LOAD_NEW) == DialogResult.No)
                    return;

                // The old container is closed and the pages disabled before the file dialog, so
                // cancelling that dialog leaves the form with no data and nothing editable.
                data.Close();
                data = null;
                tabMain.Enabled = false;
                mnuSave.Enabled = false;
            }

            using (var ofd = new OpenFileDialog { Title = "Select Gears of War: Judgment Player Data" })
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    // The container is opened with the default XUID; a constructor failure goes
                    // straight to the catch below with the form unchanged.
                    data = new PlayerData(ofd.FileName, AfterLife.DefaultXUID);

                    // ClearForm must run before the Initialize calls, which only add rows and
                    // items; without it a reload would list every stat and weapon twice.
                    ClearForm();
                    InitializePlayer();
                    InitializeCampaign();
                    InitializeVersus();
                    InitializeOverRun();
                    InitializeSurvival();
                    InitializeUnlockables();
                    InitializeRibbonsMedals();

                    // Pages and Save become usable only after every page has filled without
                    // throwing.
                    tabMain.Enabled = true;
                    mnuSave.Enabled = true;
                }
                catch (Exception ex)
                {
                    // A failure partway through can leave some grids filled, but the pages were
                    // already disabled, and dropping the reference makes the next load skip the
                    // replace question.
                    data = null;
                    MessageBox.Show("The following error occured while reading the data:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Commits the pending edits of every tab and writes the data back to the container.
        /// </summary>
        private void mnuSave_Click(object sender, EventArgs e)
        {
            // An exception from a handler, a cast or WriteData is shown in a message box and
            // WriteData is then not reached; values already copied stay in the model.
            try
            {
                // Grid and class edits reach the model when their combo box gains focus, so the
                // values shown for each current selection are pushed first.
                cboCampaignWeapons_Weapon_Enter(sender, e);
                cboVersusModes_Mode_Enter(sender, e);
                cboVersusWeapons_Weapon_Enter(sender, e);
                cboOClass_Enter(sender, e);
                numOverRunCogWeapons_Weapon_Enter(sender, e);
                cboOverRunLocust_Enter(sender, e);
                cboOverRunLocustWeapons_Weapon_Enter(sender, e);
                cboSClass_Enter(sender, e);
                cboSurvivalWeapons_Weapon_Enter(sender, e);
                cboMedal_Enter(sender, e);

                // NumericUpDown values are decimal; the int cast drops any fraction and throws
                // OverflowException for a value outside the int range, which the catch reports.
                data.Xp = (int)numXP.Value;
                data.DoubleXpTickets = (int)numDoubleXPTickets.Value;

                data.Campaign.SectionsPlayed = (int)numCampaignSectionsPlayed.Value;
                data.Campaign.SectionsPlayedWithoutReloading = (int)numCampaignSectionsPlayedNoReloading.Value;
                data.Campaign.ObjectsManipulated = (int)numCampaignObjectsManipulated.Value;

                data.Versus.TotalScore = (int)numVersusTotalScore.Value;
                data.Versus.MatchesPlayed = (int)numVersusMatchesPlayed.Value;
                data.Versus.MatchesWon = (int)numVersusMatchesWon.Value;
                data.Versus.MatchesLost = (int)numVersusMatchesLost.Value;
                data.Versus.MatchMVPs = (int)numVersusMatchMVPs.Value;

                data.OverRun.MatchesPlayed = (int)numOverRunMatchesPlayed.Value;
                data.OverRun.MatchesWon = (int)numOverRunMatchesWon.Value;
                data.OverRun.MatchesLost = (int)numOverRunMatchesLost.Value;
                data.OverRun.MatchMVPs = (int)numOverRunMatchMVPs.Value;
                data.OverRun.MatchesDrawn = (int)numOverRunMatchesDrawn.Value;
                data.OverRun.BattlePointsEarned = (int)numOverRunBattlePointsEarned.Value;
                data.OverRun.TeamCOG.BattlePointsEarned = (int)numOverRunCogBattlePointsEarned.Value;
                data.OverRun.TeamCOG.ObjectivesDefended = (int)numOverRunCogObjectivesDefended.Value;
                data.OverRun.TeamCOG.ObjectivesLost = (int)numOverRunCogObjectivesLost.Value;
                data.OverRun.TeamLocust.BattlePointsEarned = (int)numOverRunLocustsBattlePointsEarned.Value;
                data.OverRun.TeamLocust.BattlePointsSpent = (int)numOverRunLocustBattlePointsSpent.Value;
                data.OverRun.TeamLocust.FortificationsDestroyed = (int)numOverRunLocustFortificationsDestroyed.Value;
                data.OverRun.TeamLocust.ObjectivesDestroyed = (int)numOverRunLocustObjectivesDestroyed.Value;
                data.OverRun.TeamLocust.EHoleCapsDestroyed = (int)numOverRunLocustEHoleCapsDestroyed.Value;
                data.OverRun.TeamLocust.GeneratorsDestroyed = (int)numOverRunLocustGeneratorsDestroyed.Value;
                data.OverRun.TeamLocust.BarriersDestroyed = (int)numOverRunLocustBarriersDestroyed.Value;
                data.OverRun.TeamLocust.TurretsDestroyed = (int)numOverRunLocustTurretsDestroyed.Value;
                data.OverRun.TeamLocust.SentriesDestroyed = (int)numOverRunLocustSentriesDestroyed.Value;

                data.Survival.MatchesPlayed = (int)numSurvivalMatchesPlayed.Value;
                data.Survival.MatchesWon = (int)numSurvivalMatchesWon.Value;
                data.Survival.MatchesLost = (int)numSurvivalMatchesLost.Value;
                data.Survival.WavesCompleted = (int)numSurvivalWavesCompleted.Value;
                data.Survival.BattlePointsEarned = (int)numSurvivalBattlePointsEarned.Value;
                data.Survival.ObjectivesDefended = (int)numSurvivalObjectivesDefended.Value;
                data.Survival.ObjectivesLost = (int)numSurvivalObjectivesLost.Value;

                // WriteData comes last so that it sees both the grid edits pushed above and every
                // scalar value.
                data.WriteData();
                AfterLife.ShowNotification(Notification.DATA_SAVE);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error occured while writing the data:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation only when a container is open; with nothing loaded the form closes
        /// at once.
        /// </summary>
        private void mnuClose_Click(object sender, EventArgs e)
        {
            if (data != null)
            {
                if (AfterLife.ShowDialog(Dialog.EXIT) == DialogResult.No)
                    return;

                data.Close();
            }

            Close();
        }

        #endregion

        #region Fill

        /// <summary>
        /// Empties the grids and combo boxes that a load fills, so a second load adds no rows twice.
        /// </summary>
        private void ClearForm()
        {
            foreach (DataGridView dgv in Grids)
            {
                // An edit still open belongs to the old data; Mono would commit it into the new.
                dgv.CancelEdit();
                dgv.Rows.Clear();
            }

            // These lists are rebuilt from the container's keys on each load, so they are emptied
            // completely.
            foreach (ComboBox cbo in new[] { cboCampaignWeapons, cboVersusModes, cboVersusWeapons, cboOverRunCogWeapons_Weapon, cboOverRunLocustWeapons_Weapon, cboSurvivalWeapons, cboMedal })
                cbo.Items.Clear();

            // These keep their fixed items. Clearing drops the selection without raising
            // SelectedIndexChanged, so selecting the first item again refills their pages.
            foreach (ComboBox cbo in new[] { cboOClass, cboOverRunLocust, cboSurvivalClass, cboUnlockables })
            {
                // The items are copied out before Clear and added back in the same order, so an
                // index chosen later still maps to the same entry.
                var items = new object[cbo.Items.Count];
                cbo.Items.CopyTo(items, 0);
                cbo.Items.Clear();
                cbo.Items.AddRange(items);
            }
        }

        /// <summary>
        /// Assigning Value throws ArgumentOutOfRangeException if the stored number lies outside the
        /// box's Minimum and Maximum; mnuLoad_Click's catch then reports it and the pages stay
        /// disabled.
        /// </summary>
        private void InitializePlayer()
        {
            numXP.Value = data.Xp;
            numDoubleXPTickets.Value = data.DoubleXpTickets;
        }

        private void InitializeCampaign()
        {
            numCampaignSectionsPlayed.Value = data.Campaign.SectionsPlayed;
            numCampaignSectionsPlayedNoReloading.Value = data.Campaign.SectionsPlayedWithoutReloading;
            numCampaignObjectsManipulated.Value = data.Campaign.ObjectsManipulated;

            // Each key becomes a row of name and value; the value is read once at fill time, so
            // the grid holds a copy, not a binding to the model.
            foreach (string stat in data.Campaign.MainStats.Keys)
                dgvCampaignMainStats.Rows.Add(stat, data.Campaign.MainStats[stat].Value);

            foreach (string mob in data.Campaign.Enemies.Keys)
                dgvCampaignEnemies.Rows.Add(mob, data.Campaign.Enemies[mob].Value);

            foreach (string weapon in data.Campaign.Weapons.Keys)
                cboCampaignWeapons.Items.Add(weapon);

            // The selection is set only after all weapon names are added; with no weapons, index 0
            // does not exist and the whole load fails with ArgumentOutOfRangeException.
            cboCampaignWeapons.SelectedIndex = 0;
        }

        private void InitializeVersus()
        {
            numVersusTotalScore.Value = data.Versus.TotalScore;
            numVersusMatchesPlayed.Value = data.Versus.MatchesPlayed;
            numVersusMatchesWon.Value = data.Versus.MatchesWon;
            numVersusMatchesLost.Value = data.Versus.MatchesLost;
            numVersusMatchMVPs.Value = data.Versus.MatchMVPs;

            foreach (string stat in data.Versus.MainStats.Keys)
                dgvVersusMainStats.Rows.Add(stat, data.Versus.MainStats[stat].Value);

            // Modes and weapons are separate lists, each given its own selection below.
            foreach (string mode in data.Versus.Modes.Keys)
                cboVersusModes.Items.Add(mode);

            foreach (string weapon in data.Versus.Weapons.Keys)
                cboVersusWeapons.Items.Add(weapon);

            cboVersusModes.SelectedIndex = 0;
            cboVersusWeapons.SelectedIndex = 0;
        }

        private void InitializeOverRun()
        {
            var overRun = data.OverRun;

            numOverRunMatchesPlayed.Value = overRun.MatchesPlayed;
            numOverRunMatchesWon.Value = overRun.MatchesWon;
            numOverRunMatchesLost.Value = overRun.MatchesLost;
            numOverRunMatchMVPs.Value = overRun.MatchMVPs;
            numOverRunMatchesDrawn.Value = overRun.MatchesDrawn;
            numOverRunBattlePointsEarned.Value = overRun.BattlePointsEarned;

            foreach (string stat in overRun.MainStats.Keys)
                dgvOverRunMainStats.Rows.Add(stat, overRun.MainStats[stat].Value);

            numOverRunCogBattlePointsEarned.Value = overRun.TeamCOG.BattlePointsEarned;
            numOverRunCogObjectivesDefended.Value = overRun.TeamCOG.ObjectivesDefended;
            numOverRunCogObjectivesLost.Value = overRun.TeamCOG.ObjectivesLost;

            foreach (string stat in overRun.TeamCOG.MainStats.Keys)
                dgvOverRunCogMainStats.Rows.Add(stat, overRun.TeamCOG.MainStats[stat].Value);

            foreach (string mob in overRun.TeamCOG.Kills.Keys)
                dgvOverRunCogEnemies.Rows.Add(mob, overRun.TeamCOG.Kills[mob].Value);

            // COG weapons are added here but selected only at the end, once the Locust lists are
            // also filled.
            foreach (string weapon in overRun.TeamCOG.Weapons.Keys)
                cboOverRunCogWeapons_Weapon.Items.Add(weapon);

            var locust = overRun.TeamLocust;

            numOverRunLocustsBattlePointsEarned.Value = locust.BattlePointsEarned;
            numOverRunLocustBattlePointsSpent.Value = locust.BattlePointsSpent;
            numOverRunLocustFortificationsDestroyed.Value = locust.FortificationsDestroyed;
            numOverRunLocustObjectivesDestroyed.Value = locust.ObjectivesDestroyed;
            numOverRunLocustEHoleCapsDestroyed.Value = locust.EHoleCapsDestroyed;
            numOverRunLocustGeneratorsDestroyed.Value = locust.GeneratorsDestroyed;
            numOverRunLocustBarriersDestroyed.Value = locust.BarriersDestroyed;
            numOverRunLocustTurretsDestroyed.Value = locust.TurretsDestroyed;
            numOverRunLocustSentriesDestroyed.Value = locust.SentriesDestroyed;

            foreach (string stat in locust.MainStats.Keys)
                dgvOverRunLocustMainStats.Rows.Add(stat, locust.MainStats[stat].Value);

            foreach (string mob in locust.Kills.Keys)
                dgvOverRunLocustEnemies.Rows.Add(mob, locust.Kills[mob].Value);

            foreach (string weapon in locust.Weapons.Keys)
                cboOverRunLocustWeapons_Weapon.Items.Add(weapon);

            // cboOClass and cboOverRunLocust keep their fixed items through ClearForm, which
            // dropped their selection, so setting index 0 here is a fresh selection again on every
            // load.
            cboOClass.SelectedIndex = 0;
            cboOverRunLocust.SelectedIndex = 0;
            cboOverRunCogWeapons_Weapon.SelectedIndex = 0;
            cboOverRunLocustWeapons_Weapon.SelectedIndex = 0;
        }

        #endregion

        #region Encrypt Player Storage File

        private void encryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog {Title = "Select Modded GoW:J PlayerStorage"})
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // This local data hides the form's data field, so the conversion needs no
                    // loaded container and never touches the open one.
                    var data = File.ReadAllBytes(ofd.FileName);

                    // The output buffer is sized by LZO's worst-case bound for the input length;
                    // result is the count of compressed bytes actually produced.
                    var delflate = new byte[LZO.MaxCompressedLength(data.Length)];
                    var result = (int) LZO.Compress(data, (uint) data.Length, delflate, (uint) delflate.Length, 0x1A, 0xA);
                    // The frame is 20 bytes of SHA-1 hash, then a 4-byte original length, then the
                    // compressed bytes, so 24 bytes come before the payload.
                    var deflated = new byte[result + 24];
                    // Rounds the framed length up to a multiple of 16 for AES and adds 4 bytes for
                    // a trailer. For example, 100 compressed bytes give 124, which is rounded to
                    // 128, for a final length of 132; 104 give exactly 128, also ending at 132.
                    if ((deflated.Length & 15) > 0)
                        Array.Resize(ref deflated, deflated.Length + (16 - (deflated.Length & 15)) + 4);
                    else
                        Array.Resize(ref deflated, deflated.Length + 4);
                    using (var stream = new MemoryStream(deflated, true))
                        using (var writer = new BinaryWriter(stream))
                        {
                            // The field at offset 20 holds the uncompressed input length, passed
                            // through Extensions.Swap.
                            stream.Position = 20;
                            writer.Write(Extensions.Swap(data.Length));
                            writer.Write(delflate, 0, result);
                            // The last 4 bytes hold the framed length result + 24 (124 in the
                            // example), also through Swap; the bytes between payload and trailer
                            // stay zero.
                            stream.Position = stream.Length - 4;
                            writer.Write(Extensions.Swap(result + 24));

                            // Rewinds so the hash lands in the first 20 bytes.
                            stream.Position = 0;
                            using (var sha = new SHA1CryptoServiceProvider())
                            {
                                // The hash covers 8 zero bytes followed by the length field and
                                // the payload (result + 4 bytes from offset 20), but not the zero
                                // fill or trailer; in the example that is 8 + 104 bytes.
                                var x = new byte[8];
                                sha.TransformBlock(x, 0, 8, x, 0);
                                sha.TransformFinalBlock(deflated, 20, result + 4);
                                // A SHA-1 digest is 20 bytes, so it fills offsets 0 to 19 exactly
                                // and meets the length field.
                                writer.Write(sha.Hash);
                            }
                        }
                    // ECB mode encrypts each 16-byte block on its own, so the IV set here plays no
                    // part in the result.
                    using (var aes = new AesCryptoServiceProvider())
                    {
                        aes.Key = PlayerData.KEY;
                        aes.IV = new byte[16];
                        aes.Mode = CipherMode.ECB;
                        aes.Padding = PaddingMode.Zeros;
                        // Length & ~0xF clears the low four bits, which here removes exactly the
                        // 4-byte trailer (132 becomes 128), so the trailer stays unencrypted. The
                        // input is already a multiple of 16, so zero padding adds no block and the
                        // output keeps the same length.
                        var block = aes.CreateEncryptor().TransformFinalBlock(deflated, 0, deflated.Length & (~0xF));
                        // The ciphertext overwrites the plain bytes in place, leaving the trailer
                        // after it untouched.
                        Array.Copy(block, deflated, block.Length);
                    }
                    // The result goes next to the input with ".Dec" appended; the input file
                    // itself is left unchanged.
                    File.WriteAllBytes(ofd.FileName + ".Dec", deflated);
                    MessageBox.Show("Result saved to:\n" + ofd.FileName + ".Dec", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        /// <summary>
        /// On explicit disposal the designer's component container is released first, then the base
        /// form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
