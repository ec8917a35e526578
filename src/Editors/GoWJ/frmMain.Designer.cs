using System;
using System.Windows.Forms;
using MasterLib;

namespace AfterLife.Editors.GoWJ
{
    public partial class frmMain : Form
    {
        private void InitializeSurvival()
        {
            numSurvivalMatchesPlayed.Value = this.data.Survival.MatchesPlayed;
            numSurvivalMatchesWon.Value = this.data.Survival.MatchesWon;
            numSurvivalMatchesLost.Value = this.data.Survival.MatchesLost;
            numSurvivalWavesCompleted.Value = this.data.Survival.WavesCompleted;
            numSurvivalBattlePointsEarned.Value = this.data.Survival.BattlePointsEarned;
            numSurvivalObjectivesDefended.Value = this.data.Survival.ObjectivesDefended;
            numSurvivalObjectivesLost.Value = this.data.Survival.ObjectivesLost;

            cboSurvivalClass.SelectedIndex = 0;

            foreach (string stat in this.data.Survival.MainStats.Keys)
                this.dgvSurvivalMainStats.Rows.Add(stat, this.data.Survival.MainStats[stat].Value);

            foreach (string mob in this.data.Survival.Enemies.Keys)
                this.dgvSurvivalEnemies.Rows.Add(mob, this.data.Survival.Enemies[mob].Value);

            foreach (string weapon in this.data.Survival.Weapons.Keys)
                this.cboSurvivalWeapons.Items.Add(weapon);

            cboSurvivalWeapons.SelectedIndex = 0;
        }

        private void InitializeUnlockables()
        {
            cboUnlockables.SelectedIndex = 0;
        }

        private void InitializeRibbonsMedals()
        {
            foreach (Ribbon ribbon in this.data.Ribbons)
                dgvRibbons.Rows.Add(ribbon.Name + Environment.NewLine + ribbon.Description, ribbon.Value.ToString());

            foreach (Medal medal in this.data.Medals)
                cboMedal.Items.Add(medal.Name);

            cboMedal.SelectedIndex = 0;
        }

        private void FixScrollBars()
        {
            // Campaign
            this.dgvCampaignMainStats.Controls[1].Visible = true;
            this.dgvCampaignMainStats.Controls[1].Enabled = true;

            this.dgvCampaignEnemies.Controls[1].Visible = true;
            this.dgvCampaignEnemies.Controls[1].Enabled = true;

            this.dgvCampaignWeapons.Controls[1].Visible = true;
            this.dgvCampaignWeapons.Controls[1].Enabled = true;
            // Versus
            this.dgvVersusMainStats.Controls[1].Visible = true;
            this.dgvVersusMainStats.Controls[1].Enabled = true;

            this.dgvVersusModes.Controls[1].Visible = true;
            this.dgvVersusModes.Controls[1].Enabled = true;

            this.dgvVersusWeapons.Controls[1].Visible = true;
            this.dgvVersusWeapons.Controls[1].Enabled = true;
            // OverRun
            this.dgvOverRunMainStats.Controls[1].Visible = true;
            this.dgvOverRunMainStats.Controls[1].Enabled = true;

            this.dgvOverRunCogMainStats.Controls[1].Visible = true;
            this.dgvOverRunCogMainStats.Controls[1].Enabled = true;

            this.dgvOverRunCogEnemies.Controls[1].Visible = true;
            this.dgvOverRunCogEnemies.Controls[1].Enabled = true;

            this.dgvOverRunCogWeapons.Controls[1].Visible = true;
            this.dgvOverRunCogWeapons.Controls[1].Enabled = true;

            this.dgvOverRunLocustMainStats.Controls[1].Visible = true;
            this.dgvOverRunLocustMainStats.Controls[1].Enabled = true;

            this.dgvOverRunLocustEnemies.Controls[1].Visible = true;
            this.dgvOverRunLocustEnemies.Controls[1].Enabled = true;

            this.dgvOverRunLocustWeapons.Controls[1].Visible = true;
            this.dgvOverRunLocustWeapons.Controls[1].Enabled = true;
            // Survival
            this.dgvSurvivalMainStats.Controls[1].Visible = true;
            this.dgvSurvivalMainStats.Controls[1].Enabled = true;

            this.dgvSurvivalEnemies.Controls[1].Visible = true;
            this.dgvSurvivalEnemies.Controls[1].Enabled = true;

            this.dgvSurvivalWeapons.Controls[1].Visible = true;
            this.dgvSurvivalWeapons.Controls[1].Enabled = true;
            // Ribbons
            this.dgvRibbons.Controls[1].Visible = true;
            this.dgvRibbons.Controls[1].Enabled = true;
        }

        private void cboCampaignWeapons_Weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stats = this.data.Campaign.Weapons[this.cboCampaignWeapons.SelectedItem.ToString()].Stats;
            this.dgvCampaignWeapons.Rows.Clear();

            foreach (string i in stats.Keys)
                dgvCampaignWeapons.Rows.Add(i, stats[i].Value);
        }

        private void cboCampaignWeapons_Weapon_Enter(object sender, EventArgs e)
        {
            var stats = this.data.Campaign.Weapons[this.cboCampaignWeapons.SelectedItem.ToString()].Stats;
            var dgv = this.dgvCampaignWeapons;

            for (int i = 0; i < dgv.RowCount; i++)
                stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void dgvCampaignMainStats_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCampaignMainStats.SelectedCells.Count == 0)
                return;

            var cell = dgvCampaignMainStats.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvCampaignMainStats.CellValue(e.RowIndex, 0);
            this.data.Campaign.MainStats[stat].Value = value;
        }

        private void dgvCampaignEnemies_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCampaignEnemies.SelectedCells.Count == 0)
                return;

            var cell = dgvCampaignEnemies.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvCampaignEnemies.CellValue(e.RowIndex, 0);
            this.data.Campaign.Enemies[stat].Value = value;
        }

        private void dgvCampaignWeapons_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCampaignWeapons.SelectedCells.Count == 0)
                return;

            var cell = dgvCampaignWeapons.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvCampaignWeapons.CellValue(e.RowIndex, 0);
            this.data.Campaign.Weapons[this.cboCampaignWeapons.SelectedItem.ToString()].Stats[stat].Value = value;
        }

        private void cboVersusModes_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stats = this.data.Versus.Modes[this.cboVersusModes.SelectedItem.ToString()].Stats;
            this.dgvVersusModes.Rows.Clear();

            foreach (string i in stats.Keys)
                dgvVersusModes.Rows.Add(i, stats[i].Value);
        }

        private void cboVersusModes_Mode_Enter(object sender, EventArgs e)
        {
            var stats = this.data.Versus.Modes[this.cboVersusModes.SelectedItem.ToString()].Stats;
            var dgv = this.dgvVersusModes;

            for (int i = 0; i < dgv.RowCount; i++)
                stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void cboVersusWeapons_Weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stats = this.data.Versus.Weapons[this.cboVersusWeapons.SelectedItem.ToString()].Stats;
            this.dgvVersusWeapons.Rows.Clear();

            foreach (string i in stats.Keys)
                dgvVersusWeapons.Rows.Add(i, stats[i].Value);
        }

        private void cboVersusWeapons_Weapon_Enter(object sender, EventArgs e)
        {
            var stats = this.data.Versus.Weapons[this.cboVersusWeapons.SelectedItem.ToString()].Stats;
            var dgv = this.dgvVersusWeapons;

            for (int i = 0; i < dgv.RowCount; i++)
                stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void dgvVersusMainStats_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvVersusMainStats.SelectedCells.Count == 0)
                return;

            var cell = dgvVersusMainStats.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvVersusMainStats.CellValue(e.RowIndex, 0);
            this.data.Versus.MainStats[stat].Value = value;
        }

        private void dgvVersusModes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvVersusModes.SelectedCells.Count == 0)
                return;

            var cell = dgvVersusModes.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvVersusModes.CellValue(e.RowIndex, 0);
            this.data.Versus.Modes[this.cboVersusModes.SelectedItem.ToString()].Stats[stat].Value = value;
        }

        private void dgvVersusWeapons_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvVersusWeapons.SelectedCells.Count == 0)
                return;

            var cell = dgvVersusWeapons.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvVersusWeapons.CellValue(e.RowIndex, 0);
            this.data.Versus.Weapons[this.cboVersusWeapons.SelectedItem.ToString()].Stats[stat].Value = value;
        }

        private void cboOClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cls = this.data.OverRun.TeamCOG.Classes[(string)this.cboOClass.SelectedItem];

            this.numOClassKills.Value = cls.Kills;
            this.numOClassSpawns.Value = cls.Spawns;
            this.numOClassBattlePointsEarned.Value = cls.BattlePointsEarned;
            this.numOClassPlayingTime.Value = cls.TotalPlayingTime;

            this.dgvOClassSpecial.Rows.Clear();

            foreach (string stat in cls.Stats.Keys)
                this.dgvOClassSpecial.Rows.Add(stat, cls.Stats[stat].Value);
        }

        private void cboOClass_Enter(object sender, EventArgs e)
        {
            var cls = this.data.OverRun.TeamCOG.Classes[(string)this.cboOClass.SelectedItem];

            cls.Kills = (int)this.numOClassKills.Value;
            cls.Spawns = (int)this.numOClassSpawns.Value;
            cls.BattlePointsEarned = (int)this.numOClassBattlePointsEarned.Value;
            cls.TotalPlayingTime = (int)this.numOClassPlayingTime.Value;

            var dgv = this.dgvOClassSpecial;

            for (int i = 0; i < dgv.RowCount; i++)
                cls.Stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void cboOverRunLocust_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cls = this.data.OverRun.TeamLocust.Locusts[(string)this.cboOverRunLocust.SelectedItem];

            this.numOverRunLocustKills.Value = cls.Kills;
            this.numOverRunLocustSpawns.Value = cls.Spawns;
            this.numOverRunLocustBattlePointsEarned.Value = cls.BattlePointsEarned;
            this.numOverRunLocustPlayingTime.Value = cls.TotalPlayingTime;

            this.dgvOverRunLocustSpecialStat.Rows.Clear();

            foreach (string stat in cls.Stats.Keys)
                this.dgvOverRunLocustSpecialStat.Rows.Add(stat, cls.Stats[stat].Value);
        }

        private void cboOverRunLocust_Enter(object sender, EventArgs e)
        {
            var cls = this.data.OverRun.TeamLocust.Locusts[(string)this.cboOverRunLocust.SelectedItem];

            cls.Kills = (int)this.numOverRunLocustKills.Value;
            cls.Spawns = (int)this.numOverRunLocustSpawns.Value;
            cls.BattlePointsEarned = (int)this.numOverRunLocustBattlePointsEarned.Value;
            cls.TotalPlayingTime = (int)this.numOverRunLocustPlayingTime.Value;

            var dgv = this.dgvOverRunLocustSpecialStat;

            for (int i = 0; i < dgv.RowCount; i++)
                cls.Stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void numOverRunCogWeapons_Weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stats = this.data.OverRun.TeamCOG.Weapons[this.cboOverRunCogWeapons_Weapon.SelectedItem.ToString()].Stats;
            this.dgvOverRunCogWeapons.Rows.Clear();

            foreach (string i in stats.Keys)
                dgvOverRunCogWeapons.Rows.Add(i, stats[i].Value);
        }

        private void numOverRunCogWeapons_Weapon_Enter(object sender, EventArgs e)
        {
            var stats = this.data.OverRun.TeamCOG.Weapons[this.cboOverRunCogWeapons_Weapon.SelectedItem.ToString()].Stats;
            var dgv = this.dgvOverRunCogWeapons;

            for (int i = 0; i < dgv.RowCount; i++)
                stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void cboOverRunLocustWeapons_Weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stats = this.data.OverRun.TeamLocust.Weapons[this.cboOverRunLocustWeapons_Weapon.SelectedItem.ToString()].Stats;
            this.dgvOverRunLocustWeapons.Rows.Clear();

            foreach (string i in stats.Keys)
                this.dgvOverRunLocustWeapons.Rows.Add(i, stats[i].Value);
        }

        private void cboOverRunLocustWeapons_Weapon_Enter(object sender, EventArgs e)
        {
            var stats = this.data.OverRun.TeamLocust.Weapons[this.cboOverRunLocustWeapons_Weapon.SelectedItem.ToString()].Stats;
            var dgv = this.dgvOverRunLocustWeapons;

            for (int i = 0; i < dgv.RowCount; i++)
                stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void dgvOverRunMainStats_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOverRunMainStats.SelectedCells.Count == 0)
                return;

            var cell = dgvOverRunMainStats.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvOverRunMainStats.CellValue(e.RowIndex, 0);
            this.data.OverRun.MainStats[stat].Value = value;
        }

        private void dgvOverRunCogMainStats_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOverRunCogMainStats.SelectedCells.Count == 0)
                return;

            var cell = dgvOverRunCogMainStats.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvOverRunCogMainStats.CellValue(e.RowIndex, 0);
            this.data.OverRun.TeamCOG.MainStats[stat].Value = value;
        }

        private void dgvOverRunCogEnemies_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOverRunCogEnemies.SelectedCells.Count == 0)
                return;

            var cell = dgvOverRunCogEnemies.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvOverRunCogEnemies.CellValue(e.RowIndex, 0);
            this.data.OverRun.TeamCOG.Kills[stat].Value = value;
        }

        private void dgvOverRunCogWeapons_Weapon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOverRunCogWeapons.SelectedCells.Count == 0)
                return;

            var cell = dgvOverRunCogWeapons.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvOverRunCogWeapons.CellValue(e.RowIndex, 0);
            this.data.OverRun.TeamCOG.Weapons[this.cboOverRunCogWeapons_Weapon.SelectedItem.ToString()].Stats[stat].Value = value;
        }

        private void dgvOverRunLocustMainStats_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOverRunLocustMainStats.SelectedCells.Count == 0)
                return;

            var cell = dgvOverRunLocustMainStats.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvOverRunLocustMainStats.CellValue(e.RowIndex, 0);
            this.data.OverRun.TeamLocust.MainStats[stat].Value = value;
        }

        private void dgvOverRunLocustEnemies_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOverRunLocustEnemies.SelectedCells.Count == 0)
                return;

            var cell = dgvOverRunLocustEnemies.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvOverRunLocustEnemies.CellValue(e.RowIndex, 0);
            this.data.OverRun.TeamLocust.Kills[stat].Value = value;
        }

        private void dgvOverRunLocustWeapons_Weapon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOverRunLocustWeapons.SelectedCells.Count == 0)
                return;

            var cell = dgvOverRunLocustWeapons.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvOverRunLocustWeapons.CellValue(e.RowIndex, 0);
            this.data.OverRun.TeamLocust.Weapons[this.cboOverRunLocustWeapons_Weapon.SelectedItem.ToString()].Stats[stat].Value = value;
        }

        private void cboSClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cls = this.data.Survival.Classes[(string)this.cboSurvivalClass.SelectedItem];

            this.numSClassKills.Value = cls.Kills;
            this.numSClassSpawns.Value = cls.Spawns;
            this.numSClassBattlePointsEarned.Value = cls.BattlePointsEarned;
            this.numSClassPlayingTime.Value = cls.TotalPlayingTime;

            this.dgvSurvivalClassSpecial.Rows.Clear();

            foreach (string stat in cls.Stats.Keys)
                this.dgvSurvivalClassSpecial.Rows.Add(stat, cls.Stats[stat].Value);
        }

        private void cboSClass_Enter(object sender, EventArgs e)
        {
            var cls = this.data.Survival.Classes[(string)this.cboSurvivalClass.SelectedItem];

            cls.Kills = (int)this.numSClassKills.Value;
            cls.Spawns = (int)this.numSClassSpawns.Value;
            cls.BattlePointsEarned = (int)this.numSClassBattlePointsEarned.Value;
            cls.TotalPlayingTime = (int)this.numSClassPlayingTime.Value;

            var dgv = this.dgvSurvivalClassSpecial;

            for (int i = 0; i < dgv.RowCount; i++)
                cls.Stats[dgv.CellValue(i, 0)].Value = Int32.Parse(dgv.CellValue(i, 1));
        }

        private void cboSurvivalWeapons_Weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stats = this.data.Survival.Weapons[this.cboSurvivalWeapons.SelectedItem.ToString()].Stats;
            this.dgvSurvivalWeapons.Rows.Clear();

            foreach (string i in stats.Keys)
                dgvSurvivalWeapons.Rows.Add(i, stats[i].Value);
        }

        private void cboSurvivalWeapons_Weapon_Enter(object sender, EventArgs e)
        {
            var stats = this.data.Survival.Weapons[this.cboSurvivalWeapons.SelectedItem.ToString()].Stats;
            var dgv = this.dgvSurvivalWeapons;

            for (int i = 0; i < dgv.RowCount; i++)
                stats[dgv.Rows[i].Cells[0].Value.ToString()].Value = Int32.Parse(dgv.Rows[i].Cells[1].Value.ToString());
        }

        private void dgvSurvivalMainStats_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSurvivalMainStats.SelectedCells.Count == 0)
                return;

            var cell = dgvSurvivalMainStats.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvSurvivalMainStats.CellValue(e.RowIndex, 0);
            this.data.Survival.MainStats[stat].Value = value;
        }

        private void dgvSurvivalWeapons_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSurvivalWeapons.SelectedCells.Count == 0)
                return;

            var cell = dgvSurvivalWeapons.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvSurvivalWeapons.CellValue(e.RowIndex, 0);
            this.data.Survival.Weapons[this.cboSurvivalWeapons.SelectedItem.ToString()].Stats[stat].Value = value;
        }

        private void dgvSurvivalEnemies_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSurvivalEnemies.SelectedCells.Count == 0)
                return;

            var cell = dgvSurvivalEnemies.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            var stat = dgvSurvivalEnemies.CellValue(e.RowIndex, 0);
            this.data.Survival.Enemies[stat].Value = value;
        }

        private void cboUnlockables_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dgvUnlockables.Rows.Clear();

            foreach (Unlockable unlockable in this.data.Unlockables[cboUnlockables.SelectedIndex])
                this.dgvUnlockables.Rows.Add(unlockable.Unlocked, unlockable.Name);
        }

        private void dataGridViewUnlockables_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex != 0)
                return;

            data.Unlockables[cboUnlockables.SelectedIndex][e.RowIndex].Unlocked = (bool)dgvUnlockables.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        private void cmdUnlock_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvUnlockables.Rows.Count; i++)
                dgvUnlockables.Rows[i].Cells[0].Value = true;
        }

        private void dgvRibbons_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRibbons.SelectedCells.Count == 0)
                return;

            var cell = dgvRibbons.SelectedCells[0];

            if (cell.ColumnIndex == 0)
                return;

            int value;

            if ((cell.Value == null) || (!Int32.TryParse(cell.Value.ToString(), out value)))
            {
                cell.Value = "0";
                return;
            }

            data.Ribbons[e.RowIndex].Value = value;
        }

        private void cboMedal_SelectedIndexChanged(object sender, EventArgs e)
        {
            Medal medal = data.Medals[cboMedal.SelectedIndex];
            lblMedalDescriptionContent.Text = medal.Objective;
            trackBarMedal.Maximum = medal.TitleDescriptions.Length;
            trackBarMedal.Value = (int)medal.Progress;
            trackBarMedal_Scroll(sender, e);
            numMedalAmount.Value = medal.Amount;
        }

        private void cboMedal_Enter(object sender, EventArgs e)
        {
            Medal medal = data.Medals[cboMedal.SelectedIndex];
            medal.Progress = (Medal.Tier)this.trackBarMedal.Value;
            if (medal.TitleDescriptions.Length > 1)
                medal.Amount = (int)numMedalAmount.Value;
        }

        private void trackBarMedal_Scroll(object sender, EventArgs e)
        {
            Medal medal = data.Medals[cboMedal.SelectedIndex];

            if (trackBarMedal.Value == 0)
                lblMedalProgress.Text = "Locked";
            else
                lblMedalProgress.Text = ((Medal.Tier)this.trackBarMedal.Value) + Environment.NewLine + medal[trackBarMedal.Value - 1];

            if (this.trackBarMedal.Value == 4)
            {
                numMedalAmount.Value = 1;
                numMedalAmount.Enabled = true;
            }
            else
            {
                numMedalAmount.Value = 0;
                numMedalAmount.Enabled = false;
            }
        }

        private void decryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog { Title = "Select Gears of War: Judgment Player Data" })
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                var input = System.IO.File.ReadAllBytes(ofd.FileName);

                using (var crypto = new System.Security.Cryptography.AesCryptoServiceProvider())
                {
                    crypto.Key = PlayerData.KEY;
                    crypto.IV = new byte[16];
                    crypto.Mode = System.Security.Cryptography.CipherMode.ECB;
                    crypto.Padding = System.Security.Cryptography.PaddingMode.Zeros;

                    var decryptor = crypto.CreateDecryptor();
                    input = decryptor.TransformFinalBlock(input, 0, (input.Length & ~15));
                }


                using (var stream = new System.IO.MemoryStream(input))
                {
                    using (var reader = new System.IO.BinaryReader(stream))
                    {
                        stream.Position = 0x14;

                        int uncompressed_size = reader.ReadInt32().Swap();
                        input = reader.ReadBytes((int)(stream.Length - 24));

                        byte[] output = new byte[uncompressed_size];
                        Tools.LZO.Decompress(input, (uint)input.Length, output, (uint)output.Length, 8);

                        System.IO.File.WriteAllBytes(ofd.FileName + ".Dec", output);
                    }
                }

                MessageBox.Show("Result saved to:\n" + ofd.FileName + ".Dec", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
