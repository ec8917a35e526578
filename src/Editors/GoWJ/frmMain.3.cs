/*
 * Configures layout, styles and event handlers for OverRun and Survival statistic controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AfterLife.Editors.GoWJ
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Numeric boxes accept the full Int32 range; grid values format as N0.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            this.dgvOverRunCogWeapons.CellValueChanged += this.dgvOverRunCogWeapons_Weapon_CellValueChanged;
            this.dataGridViewTextBoxColumn29.Frozen = true;
            this.dataGridViewTextBoxColumn29.HeaderText = "Statistic";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn29.Width = 338;
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = "0";
            this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewTextBoxColumn30.Frozen = true;
            this.dataGridViewTextBoxColumn30.HeaderText = "Value";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn30.Width = 90;
            this.lblOverRunCogWeapons_Weapon.AutoSize = true;
            this.lblOverRunCogWeapons_Weapon.Location = new System.Drawing.Point(3, 6);
            this.lblOverRunCogWeapons_Weapon.Name = "lblOverRunCogWeapons_Weapon";
            this.lblOverRunCogWeapons_Weapon.Size = new System.Drawing.Size(51, 13);
            this.lblOverRunCogWeapons_Weapon.TabIndex = 25;
            this.lblOverRunCogWeapons_Weapon.Text = "Weapon:";
            this.cboOverRunCogWeapons_Weapon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOverRunCogWeapons_Weapon.FormattingEnabled = true;
            this.cboOverRunCogWeapons_Weapon.Location = new System.Drawing.Point(56, 2);
            this.cboOverRunCogWeapons_Weapon.Name = "cboOverRunCogWeapons_Weapon";
            this.cboOverRunCogWeapons_Weapon.Size = new System.Drawing.Size(125, 21);
            this.cboOverRunCogWeapons_Weapon.TabIndex = 24;
            this.cboOverRunCogWeapons_Weapon.SelectedIndexChanged += this.numOverRunCogWeapons_Weapon_SelectedIndexChanged;
            this.cboOverRunCogWeapons_Weapon.Enter += this.numOverRunCogWeapons_Weapon_Enter;
            this.tabPage15.Controls.Add(this.tabControl5);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(460, 324);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "Locust Stats";
            this.tabPage15.UseVisualStyleBackColor = true;
            this.tabControl5.Controls.Add(this.tabPage18);
            this.tabControl5.Controls.Add(this.tabPage19);
            this.tabControl5.Controls.Add(this.tabPage20);
            this.tabControl5.Location = new System.Drawing.Point(0, 2);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(459, 321);
            this.tabControl5.TabIndex = 1;
            this.tabPage18.Controls.Add(this.numOverRunLocustSentriesDestroyed);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustSentriesDestroyed);
            this.tabPage18.Controls.Add(this.numOverRunLocustTurretsDestroyed);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustTurretsDestroyed);
            this.tabPage18.Controls.Add(this.numOverRunLocustBarriersDestroyed);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustBarriersDestroyed);
            this.tabPage18.Controls.Add(this.numOverRunLocustGeneratorsDestroyed);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustGeneratorsDestroyed);
            this.tabPage18.Controls.Add(this.numOverRunLocustEHoleCapsDestroyed);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustEHoleCapsDestroyed);
            this.tabPage18.Controls.Add(this.numOverRunLocustBattlePointsSpent);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustBattlePointsSpent);
            this.tabPage18.Controls.Add(this.dgvOverRunLocustMainStats);
            this.tabPage18.Controls.Add(this.numOverRunLocustsBattlePointsEarned);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustBattlePointsEarned);
            this.tabPage18.Controls.Add(this.numOverRunLocustObjectivesDestroyed);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustObjectivesDestroyed);
            this.tabPage18.Controls.Add(this.numOverRunLocustFortificationsDestroyed);
            this.tabPage18.Controls.Add(this.lvlOverRunLocustFortificationsDestroyed);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(451, 295);
            this.tabPage18.TabIndex = 0;
            this.tabPage18.Text = "Main";
            this.tabPage18.UseVisualStyleBackColor = true;
            this.numOverRunLocustSentriesDestroyed.Location = new System.Drawing.Point(346, 94);
            this.numOverRunLocustSentriesDestroyed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustSentriesDestroyed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustSentriesDestroyed.Name = "numOverRunLocustSentriesDestroyed";
            this.numOverRunLocustSentriesDestroyed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustSentriesDestroyed.TabIndex = 48;
            this.numOverRunLocustSentriesDestroyed.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustSentriesDestroyed.AutoSize = true;
            this.lvlOverRunLocustSentriesDestroyed.Location = new System.Drawing.Point(245, 96);
            this.lvlOverRunLocustSentriesDestroyed.Name = "lvlOverRunLocustSentriesDestroyed";
            this.lvlOverRunLocustSentriesDestroyed.Size = new System.Drawing.Size(99, 13);
            this.lvlOverRunLocustSentriesDestroyed.TabIndex = 47;
            this.lvlOverRunLocustSentriesDestroyed.Text = "Sentries Destroyed:";
            this.numOverRunLocustTurretsDestroyed.Location = new System.Drawing.Point(346, 71);
            this.numOverRunLocustTurretsDestroyed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustTurretsDestroyed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustTurretsDestroyed.Name = "numOverRunLocustTurretsDestroyed";
            this.numOverRunLocustTurretsDestroyed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustTurretsDestroyed.TabIndex = 46;
            this.numOverRunLocustTurretsDestroyed.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustTurretsDestroyed.AutoSize = true;
            this.lvlOverRunLocustTurretsDestroyed.Location = new System.Drawing.Point(250, 73);
            this.lvlOverRunLocustTurretsDestroyed.Name = "lvlOverRunLocustTurretsDestroyed";
            this.lvlOverRunLocustTurretsDestroyed.Size = new System.Drawing.Size(94, 13);
            this.lvlOverRunLocustTurretsDestroyed.TabIndex = 45;
            this.lvlOverRunLocustTurretsDestroyed.Text = "Turrets Destroyed:";
            this.numOverRunLocustBarriersDestroyed.Location = new System.Drawing.Point(346, 48);
            this.numOverRunLocustBarriersDestroyed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustBarriersDestroyed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustBarriersDestroyed.Name = "numOverRunLocustBarriersDestroyed";
            this.numOverRunLocustBarriersDestroyed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustBarriersDestroyed.TabIndex = 44;
            this.numOverRunLocustBarriersDestroyed.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustBarriersDestroyed.AutoSize = true;
            this.lvlOverRunLocustBarriersDestroyed.Location = new System.Drawing.Point(248, 50);
            this.lvlOverRunLocustBarriersDestroyed.Name = "lvlOverRunLocustBarriersDestroyed";
            this.lvlOverRunLocustBarriersDestroyed.Size = new System.Drawing.Size(96, 13);
            this.lvlOverRunLocustBarriersDestroyed.TabIndex = 43;
            this.lvlOverRunLocustBarriersDestroyed.Text = "Barriers Destroyed:";
            this.numOverRunLocustGeneratorsDestroyed.Location = new System.Drawing.Point(120, 71);
            this.numOverRunLocustGeneratorsDestroyed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustGeneratorsDestroyed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustGeneratorsDestroyed.Name = "numOverRunLocustGeneratorsDestroyed";
            this.numOverRunLocustGeneratorsDestroyed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustGeneratorsDestroyed.TabIndex = 42;
            this.numOverRunLocustGeneratorsDestroyed.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustGeneratorsDestroyed.AutoSize = true;
            this.lvlOverRunLocustGeneratorsDestroyed.Location = new System.Drawing.Point(5, 73);
            this.lvlOverRunLocustGeneratorsDestroyed.Name = "lvlOverRunLocustGeneratorsDestroyed";
            this.lvlOverRunLocustGeneratorsDestroyed.Size = new System.Drawing.Size(113, 13);
            this.lvlOverRunLocustGeneratorsDestroyed.TabIndex = 41;
            this.lvlOverRunLocustGeneratorsDestroyed.Text = "Generators Destroyed:";
            this.numOverRunLocustEHoleCapsDestroyed.Location = new System.Drawing.Point(120, 48);
            this.numOverRunLocustEHoleCapsDestroyed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustEHoleCapsDestroyed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustEHoleCapsDestroyed.Name = "numOverRunLocustEHoleCapsDestroyed";
            this.numOverRunLocustEHoleCapsDestroyed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustEHoleCapsDestroyed.TabIndex = 40;
            this.numOverRunLocustEHoleCapsDestroyed.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustEHoleCapsDestroyed.AutoSize = true;
            this.lvlOverRunLocustEHoleCapsDestroyed.Location = new System.Drawing.Point(-2, 50);
            this.lvlOverRunLocustEHoleCapsDestroyed.Name = "lvlOverRunLocustEHoleCapsDestroyed";
            this.lvlOverRunLocustEHoleCapsDestroyed.Size = new System.Drawing.Size(120, 13);
            this.lvlOverRunLocustEHoleCapsDestroyed.TabIndex = 39;
            this.lvlOverRunLocustEHoleCapsDestroyed.Text = "E-Hole Caps Destroyed:";
            this.numOverRunLocustBattlePointsSpent.Location = new System.Drawing.Point(120, 25);
            this.numOverRunLocustBattlePointsSpent.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustBattlePointsSpent.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustBattlePointsSpent.Name = "numOverRunLocustBattlePointsSpent";
            this.numOverRunLocustBattlePointsSpent.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustBattlePointsSpent.TabIndex = 38;
            this.numOverRunLocustBattlePointsSpent.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustBattlePointsSpent.AutoSize = true;
            this.lvlOverRunLocustBattlePointsSpent.Location = new System.Drawing.Point(18, 27);
            this.lvlOverRunLocustBattlePointsSpent.Name = "lvlOverRunLocustBattlePointsSpent";
            this.lvlOverRunLocustBattlePointsSpent.Size = new System.Drawing.Size(100, 13);
            this.lvlOverRunLocustBattlePointsSpent.TabIndex = 37;
            this.lvlOverRunLocustBattlePointsSpent.Text = "Battle Points Spent:";
            this.dgvOverRunLocustMainStats.AllowUserToAddRows = false;
            this.dgvOverRunLocustMainStats.AllowUserToDeleteRows = false;
            this.dgvOverRunLocustMainStats.AllowUserToResizeColumns = false;
            this.dgvOverRunLocustMainStats.AllowUserToResizeRows = false;
            this.dgvOverRunLocustMainStats.BackgroundColor = System.Drawing.Color.White;
            this.dgvOverRunLocustMainStats.BorderStyle = BorderStyle.None;
            this.dgvOverRunLocustMainStats.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle32.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle32.NullValue = "0";
            dataGridViewCellStyle32.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustMainStats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvOverRunLocustMainStats.ColumnHeadersHeight = 25;
            this.dgvOverRunLocustMainStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunLocustMainStats.Columns.AddRange(this.dataGridViewTextBoxColumn21, this.dataGridViewTextBoxColumn22);
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = SystemColors.Window;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle33.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustMainStats.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvOverRunLocustMainStats.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunLocustMainStats.EnableHeadersVisualStyles = false;
            this.dgvOverRunLocustMainStats.Location = new System.Drawing.Point(0, 118);
            this.dgvOverRunLocustMainStats.MultiSelect = false;
            this.dgvOverRunLocustMainStats.Name = "dgvOverRunLocustMainStats";
            this.dgvOverRunLocustMainStats.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunLocustMainStats.RowHeadersVisible = false;
            this.dgvOverRunLocustMainStats.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunLocustMainStats.RowTemplate.Height = 25;
            this.dgvOverRunLocustMainStats.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunLocustMainStats.ShowCellErrors = false;
            this.dgvOverRunLocustMainStats.ShowCellToolTips = false;
            this.dgvOverRunLocustMainStats.ShowEditingIcon = false;
            this.dgvOverRunLocustMainStats.ShowRowErrors = false;
            this.dgvOverRunLocustMainStats.Size = new System.Drawing.Size(449, 175);
            this.dgvOverRunLocustMainStats.TabIndex = 36;
            this.dgvOverRunLocustMainStats.CellValueChanged += this.dgvOverRunLocustMainStats_CellValueChanged;
            this.dataGridViewTextBoxColumn21.Frozen = true;
            this.dataGridViewTextBoxColumn21.HeaderText = "Statistic";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn21.Width = 339;
            dataGridViewCellStyle34.Format = "N0";
            dataGridViewCellStyle34.NullValue = "0";
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewTextBoxColumn22.Frozen = true;
            this.dataGridViewTextBoxColumn22.HeaderText = "Value";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn22.Width = 90;
            this.numOverRunLocustsBattlePointsEarned.Location = new System.Drawing.Point(120, 2);
            this.numOverRunLocustsBattlePointsEarned.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustsBattlePointsEarned.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustsBattlePointsEarned.Name = "numOverRunLocustsBattlePointsEarned";
            this.numOverRunLocustsBattlePointsEarned.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustsBattlePointsEarned.TabIndex = 34;
            this.numOverRunLocustsBattlePointsEarned.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustBattlePointsEarned.AutoSize = true;
            this.lvlOverRunLocustBattlePointsEarned.Location = new System.Drawing.Point(12, 4);
            this.lvlOverRunLocustBattlePointsEarned.Name = "lvlOverRunLocustBattlePointsEarned";
            this.lvlOverRunLocustBattlePointsEarned.Size = new System.Drawing.Size(106, 13);
            this.lvlOverRunLocustBattlePointsEarned.TabIndex = 33;
            this.lvlOverRunLocustBattlePointsEarned.Text = "Battle Points Earned:";
            this.numOverRunLocustObjectivesDestroyed.Location = new System.Drawing.Point(346, 2);
            this.numOverRunLocustObjectivesDestroyed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustObjectivesDestroyed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustObjectivesDestroyed.Name = "numOverRunLocustObjectivesDestroyed";
            this.numOverRunLocustObjectivesDestroyed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustObjectivesDestroyed.TabIndex = 32;
            this.numOverRunLocustObjectivesDestroyed.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustObjectivesDestroyed.AutoSize = true;
            this.lvlOverRunLocustObjectivesDestroyed.Location = new System.Drawing.Point(233, 4);
            this.lvlOverRunLocustObjectivesDestroyed.Name = "lvlOverRunLocustObjectivesDestroyed";
            this.lvlOverRunLocustObjectivesDestroyed.Size = new System.Drawing.Size(111, 13);
            this.lvlOverRunLocustObjectivesDestroyed.TabIndex = 31;
            this.lvlOverRunLocustObjectivesDestroyed.Text = "Objectives Destroyed:";
            this.numOverRunLocustFortificationsDestroyed.Location = new System.Drawing.Point(346, 25);
            this.numOverRunLocustFortificationsDestroyed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustFortificationsDestroyed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustFortificationsDestroyed.Name = "numOverRunLocustFortificationsDestroyed";
            this.numOverRunLocustFortificationsDestroyed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustFortificationsDestroyed.TabIndex = 30;
            this.numOverRunLocustFortificationsDestroyed.TextAlign = HorizontalAlignment.Center;
            this.lvlOverRunLocustFortificationsDestroyed.AutoSize = true;
            this.lvlOverRunLocustFortificationsDestroyed.Location = new System.Drawing.Point(224, 27);
            this.lvlOverRunLocustFortificationsDestroyed.Name = "lvlOverRunLocustFortificationsDestroyed";
            this.lvlOverRunLocustFortificationsDestroyed.Size = new System.Drawing.Size(120, 13);
            this.lvlOverRunLocustFortificationsDestroyed.TabIndex = 29;
            this.lvlOverRunLocustFortificationsDestroyed.Text = "Fortifications Destroyed:";
            this.tabPage19.Controls.Add(this.dgvOverRunLocustEnemies);
            this.tabPage19.Controls.Add(this.groupBox3);
            this.tabPage19.Controls.Add(this.lblLocust);
            this.tabPage19.Controls.Add(this.cboOverRunLocust);
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(451, 295);
            this.tabPage19.TabIndex = 1;
            this.tabPage19.Text = "Locusts | Kills";
            this.tabPage19.UseVisualStyleBackColor = true;
            this.dgvOverRunLocustEnemies.AllowUserToAddRows = false;
            this.dgvOverRunLocustEnemies.AllowUserToDeleteRows = false;
            this.dgvOverRunLocustEnemies.AllowUserToResizeColumns = false;
            this.dgvOverRunLocustEnemies.AllowUserToResizeRows = false;
            this.dgvOverRunLocustEnemies.BackgroundColor = System.Drawing.Color.White;
            this.dgvOverRunLocustEnemies.BorderStyle = BorderStyle.None;
            this.dgvOverRunLocustEnemies.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle35.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle35.NullValue = "0";
            dataGridViewCellStyle35.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustEnemies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvOverRunLocustEnemies.ColumnHeadersHeight = 25;
            this.dgvOverRunLocustEnemies.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunLocustEnemies.Columns.AddRange(this.dataGridViewTextBoxColumn25, this.dataGridViewTextBoxColumn26);
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle36.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle36.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle36.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustEnemies.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgvOverRunLocustEnemies.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunLocustEnemies.EnableHeadersVisualStyles = false;
            this.dgvOverRunLocustEnemies.Location = new System.Drawing.Point(0, 168);
            this.dgvOverRunLocustEnemies.MultiSelect = false;
            this.dgvOverRunLocustEnemies.Name = "dgvOverRunLocustEnemies";
            this.dgvOverRunLocustEnemies.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunLocustEnemies.RowHeadersVisible = false;
            this.dgvOverRunLocustEnemies.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunLocustEnemies.RowTemplate.Height = 25;
            this.dgvOverRunLocustEnemies.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunLocustEnemies.ShowCellErrors = false;
            this.dgvOverRunLocustEnemies.ShowCellToolTips = false;
            this.dgvOverRunLocustEnemies.ShowEditingIcon = false;
            this.dgvOverRunLocustEnemies.ShowRowErrors = false;
            this.dgvOverRunLocustEnemies.Size = new System.Drawing.Size(449, 125);
            this.dgvOverRunLocustEnemies.TabIndex = 32;
            this.dgvOverRunLocustEnemies.CellValueChanged += this.dgvOverRunLocustEnemies_CellValueChanged;
            this.dataGridViewTextBoxColumn25.Frozen = true;
            this.dataGridViewTextBoxColumn25.HeaderText = "Enemy";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn25.Width = 339;
            dataGridViewCellStyle37.Format = "N0";
            dataGridViewCellStyle37.NullValue = "0";
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn26.Frozen = true;
            this.dataGridViewTextBoxColumn26.HeaderText = "Kills";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn26.Width = 90;
            this.groupBox3.Controls.Add(this.dgvOverRunLocustSpecialStat);
            this.groupBox3.Controls.Add(this.numOverRunLocustBattlePointsEarned);
            this.groupBox3.Controls.Add(this.cboOverRunLocustBattlePointsEarned);
            this.groupBox3.Controls.Add(this.numOverRunLocustPlayingTime);
            this.groupBox3.Controls.Add(this.cboOverRunLocustPlayingTime);
            this.groupBox3.Controls.Add(this.numOverRunLocustSpawns);
            this.groupBox3.Controls.Add(this.cboOverRunLocustSpawns);
            this.groupBox3.Controls.Add(this.numOverRunLocustKills);
            this.groupBox3.Controls.Add(this.cboOverRunLocustKills);
            this.groupBox3.Location = new System.Drawing.Point(47, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(387, 137);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Statistics";
            this.dgvOverRunLocustSpecialStat.AllowUserToAddRows = false;
            this.dgvOverRunLocustSpecialStat.AllowUserToDeleteRows = false;
            this.dgvOverRunLocustSpecialStat.AllowUserToResizeColumns = false;
            this.dgvOverRunLocustSpecialStat.AllowUserToResizeRows = false;
            this.dgvOverRunLocustSpecialStat.BackgroundColor = System.Drawing.Color.White;
            this.dgvOverRunLocustSpecialStat.BorderStyle = BorderStyle.None;
            this.dgvOverRunLocustSpecialStat.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle38.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle38.NullValue = "0";
            dataGridViewCellStyle38.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustSpecialStat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvOverRunLocustSpecialStat.ColumnHeadersHeight = 25;
            this.dgvOverRunLocustSpecialStat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunLocustSpecialStat.Columns.AddRange(this.dataGridViewTextBoxColumn23, this.dataGridViewTextBoxColumn24);
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = SystemColors.Window;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle39.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle39.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustSpecialStat.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvOverRunLocustSpecialStat.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunLocustSpecialStat.EnableHeadersVisualStyles = false;
            this.dgvOverRunLocustSpecialStat.Location = new System.Drawing.Point(4, 57);
            this.dgvOverRunLocustSpecialStat.MultiSelect = false;
            this.dgvOverRunLocustSpecialStat.Name = "dgvOverRunLocustSpecialStat";
            this.dgvOverRunLocustSpecialStat.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunLocustSpecialStat.RowHeadersVisible = false;
            this.dgvOverRunLocustSpecialStat.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunLocustSpecialStat.RowTemplate.Height = 25;
            this.dgvOverRunLocustSpecialStat.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunLocustSpecialStat.ShowCellErrors = false;
            this.dgvOverRunLocustSpecialStat.ShowCellToolTips = false;
            this.dgvOverRunLocustSpecialStat.ShowEditingIcon = false;
            this.dgvOverRunLocustSpecialStat.ShowRowErrors = false;
            this.dgvOverRunLocustSpecialStat.Size = new System.Drawing.Size(378, 75);
            this.dgvOverRunLocustSpecialStat.TabIndex = 29;
            this.dataGridViewTextBoxColumn23.Frozen = true;
            this.dataGridViewTextBoxColumn23.HeaderText = "Special";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn23.Width = 268;
            dataGridViewCellStyle40.Format = "N0";
            dataGridViewCellStyle40.NullValue = "0";
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn24.Frozen = true;
            this.dataGridViewTextBoxColumn24.HeaderText = "Value";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn24.Width = 90;
            this.numOverRunLocustBattlePointsEarned.Location = new System.Drawing.Point(289, 13);
            this.numOverRunLocustBattlePointsEarned.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustBattlePointsEarned.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustBattlePointsEarned.Name = "numOverRunLocustBattlePointsEarned";
            this.numOverRunLocustBattlePointsEarned.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustBattlePointsEarned.TabIndex = 28;
            this.numOverRunLocustBattlePointsEarned.TextAlign = HorizontalAlignment.Center;
            this.cboOverRunLocustBattlePointsEarned.AutoSize = true;
            this.cboOverRunLocustBattlePointsEarned.Location = new System.Drawing.Point(181, 15);
            this.cboOverRunLocustBattlePointsEarned.Name = "cboOverRunLocustBattlePointsEarned";
            this.cboOverRunLocustBattlePointsEarned.Size = new System.Drawing.Size(106, 13);
            this.cboOverRunLocustBattlePointsEarned.TabIndex = 27;
            this.cboOverRunLocustBattlePointsEarned.Text = "Battle Points Earned:";
            this.numOverRunLocustPlayingTime.Location = new System.Drawing.Point(289, 34);
            this.numOverRunLocustPlayingTime.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustPlayingTime.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustPlayingTime.Name = "numOverRunLocustPlayingTime";
            this.numOverRunLocustPlayingTime.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustPlayingTime.TabIndex = 26;
            this.numOverRunLocustPlayingTime.TextAlign = HorizontalAlignment.Center;
            this.cboOverRunLocustPlayingTime.AutoSize = true;
            this.cboOverRunLocustPlayingTime.Location = new System.Drawing.Point(166, 36);
            this.cboOverRunLocustPlayingTime.Name = "cboOverRunLocustPlayingTime";
            this.cboOverRunLocustPlayingTime.Size = new System.Drawing.Size(121, 13);
            this.cboOverRunLocustPlayingTime.TabIndex = 25;
            this.cboOverRunLocustPlayingTime.Text = "Playing Time (Seconds):";
            this.numOverRunLocustSpawns.Location = new System.Drawing.Point(56, 34);
            this.numOverRunLocustSpawns.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustSpawns.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustSpawns.Name = "numOverRunLocustSpawns";
            this.numOverRunLocustSpawns.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustSpawns.TabIndex = 24;
            this.numOverRunLocustSpawns.TextAlign = HorizontalAlignment.Center;
            this.cboOverRunLocustSpawns.AutoSize = true;
            this.cboOverRunLocustSpawns.Location = new System.Drawing.Point(6, 36);
            this.cboOverRunLocustSpawns.Name = "cboOverRunLocustSpawns";
            this.cboOverRunLocustSpawns.Size = new System.Drawing.Size(48, 13);
            this.cboOverRunLocustSpawns.TabIndex = 23;
            this.cboOverRunLocustSpawns.Text = "Spawns:";
            this.numOverRunLocustKills.Location = new System.Drawing.Point(56, 13);
            this.numOverRunLocustKills.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numOverRunLocustKills.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numOverRunLocustKills.Name = "numOverRunLocustKills";
            this.numOverRunLocustKills.Size = new System.Drawing.Size(90, 20);
            this.numOverRunLocustKills.TabIndex = 22;
            this.numOverRunLocustKills.TextAlign = HorizontalAlignment.Center;
            this.cboOverRunLocustKills.AutoSize = true;
            this.cboOverRunLocustKills.Location = new System.Drawing.Point(26, 15);
            this.cboOverRunLocustKills.Name = "cboOverRunLocustKills";
            this.cboOverRunLocustKills.Size = new System.Drawing.Size(28, 13);
            this.cboOverRunLocustKills.TabIndex = 21;
            this.cboOverRunLocustKills.Text = "Kills:";
            this.lblLocust.AutoSize = true;
            this.lblLocust.Location = new System.Drawing.Point(3, 4);
            this.lblLocust.Name = "lblLocust";
            this.lblLocust.Size = new System.Drawing.Size(42, 13);
            this.lblLocust.TabIndex = 30;
            this.lblLocust.Text = "Locust:";
            this.cboOverRunLocust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOverRunLocust.FormattingEnabled = true;
            this.cboOverRunLocust.Items.AddRange(new object[] { "Corpser", "Grenadier", "Kantus", "Mauler", "Rager", "Serapede", "Ticker", "Wretch" });
            this.cboOverRunLocust.Location = new System.Drawing.Point(47, 2);
            this.cboOverRunLocust.Name = "cboOverRunLocust";
            this.cboOverRunLocust.Size = new System.Drawing.Size(387, 21);
            this.cboOverRunLocust.TabIndex = 29;
            this.cboOverRunLocust.SelectedIndexChanged += this.cboOverRunLocust_SelectedIndexChanged;
            this.cboOverRunLocust.Enter += this.cboOverRunLocust_Enter;
            this.tabPage20.Controls.Add(this.dgvOverRunLocustWeapons);
            this.tabPage20.Controls.Add(this.lblOverRunLocustWeapons_Weapon);
            this.tabPage20.Controls.Add(this.cboOverRunLocustWeapons_Weapon);
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(451, 295);
            this.tabPage20.TabIndex = 2;
            this.tabPage20.Text = "Weapons";
            this.tabPage20.UseVisualStyleBackColor = true;
            this.dgvOverRunLocustWeapons.AllowUserToAddRows = false;
            this.dgvOverRunLocustWeapons.AllowUserToDeleteRows = false;
            this.dgvOverRunLocustWeapons.AllowUserToResizeColumns = false;
            this.dgvOverRunLocustWeapons.AllowUserToResizeRows = false;
            this.dgvOverRunLocustWeapons.BackgroundColor = System.Drawing.Color.White;
            this.dgvOverRunLocustWeapons.BorderStyle = BorderStyle.None;
            this.dgvOverRunLocustWeapons.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle41.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle41.NullValue = "0";
            dataGridViewCellStyle41.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.dgvOverRunLocustWeapons.ColumnHeadersHeight = 25;
            this.dgvOverRunLocustWeapons.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunLocustWeapons.Columns.AddRange(this.dataGridViewTextBoxColumn31, this.dataGridViewTextBoxColumn32);
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = SystemColors.Window;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle42.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle42.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle42.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunLocustWeapons.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgvOverRunLocustWeapons.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunLocustWeapons.EnableHeadersVisualStyles = false;
            this.dgvOverRunLocustWeapons.Location = new System.Drawing.Point(0, 26);
            this.dgvOverRunLocustWeapons.MultiSelect = false;
            this.dgvOverRunLocustWeapons.Name = "dgvOverRunLocustWeapons";
            this.dgvOverRunLocustWeapons.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunLocustWeapons.RowHeadersVisible = false;
            this.dgvOverRunLocustWeapons.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunLocustWeapons.RowTemplate.Height = 25;
            this.dgvOverRunLocustWeapons.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunLocustWeapons.ShowCellErrors = false;
            this.dgvOverRunLocustWeapons.ShowCellToolTips = false;
            this.dgvOverRunLocustWeapons.ShowEditingIcon = false;
            this.dgvOverRunLocustWeapons.ShowRowErrors = false;
            this.dgvOverRunLocustWeapons.Size = new System.Drawing.Size(449, 267);
            this.dgvOverRunLocustWeapons.TabIndex = 29;
            this.dgvOverRunLocustWeapons.CellValueChanged += this.dgvOverRunLocustWeapons_Weapon_CellValueChanged;
            this.dataGridViewTextBoxColumn31.Frozen = true;
            this.dataGridViewTextBoxColumn31.HeaderText = "Statistic";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn31.Width = 338;
            dataGridViewCellStyle43.Format = "N0";
            dataGridViewCellStyle43.NullValue = "0";
            this.dataGridViewTextBoxColumn32.DefaultCellStyle = dataGridViewCellStyle43;
            this.dataGridViewTextBoxColumn32.Frozen = true;
            this.dataGridViewTextBoxColumn32.HeaderText = "Value";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn32.Width = 90;
            this.lblOverRunLocustWeapons_Weapon.AutoSize = true;
            this.lblOverRunLocustWeapons_Weapon.Location = new System.Drawing.Point(3, 6);
            this.lblOverRunLocustWeapons_Weapon.Name = "lblOverRunLocustWeapons_Weapon";
            this.lblOverRunLocustWeapons_Weapon.Size = new System.Drawing.Size(51, 13);
            this.lblOverRunLocustWeapons_Weapon.TabIndex = 28;
            this.lblOverRunLocustWeapons_Weapon.Text = "Weapon:";
            this.cboOverRunLocustWeapons_Weapon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOverRunLocustWeapons_Weapon.FormattingEnabled = true;
            this.cboOverRunLocustWeapons_Weapon.Location = new System.Drawing.Point(56, 2);
            this.cboOverRunLocustWeapons_Weapon.Name = "cboOverRunLocustWeapons_Weapon";
            this.cboOverRunLocustWeapons_Weapon.Size = new System.Drawing.Size(125, 21);
            this.cboOverRunLocustWeapons_Weapon.TabIndex = 27;
            this.cboOverRunLocustWeapons_Weapon.SelectedIndexChanged += this.cboOverRunLocustWeapons_Weapon_SelectedIndexChanged;
            this.cboOverRunLocustWeapons_Weapon.Enter += this.cboOverRunLocustWeapons_Weapon_Enter;
            this.tabPage6.Controls.Add(this.tabControl2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(468, 352);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Survival";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage21);
            this.tabControl2.Location = new System.Drawing.Point(0, 2);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(468, 350);
            this.tabControl2.TabIndex = 1;
            this.tabPage11.Controls.Add(this.groupBox1);
            this.tabPage11.Controls.Add(this.dgvSurvivalMainStats);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(460, 324);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "Main";
            this.tabPage11.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.numericUpDown5);
            this.groupBox1.Controls.Add(this.lblSurvivalMatchesPlayed);
            this.groupBox1.Controls.Add(this.numSurvivalMatchesPlayed);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.lblSurvivalMatchesWon);
            this.groupBox1.Controls.Add(this.numSurvivalObjectivesLost);
            this.groupBox1.Controls.Add(this.lblSurvivalMatchesLost);
            this.groupBox1.Controls.Add(this.numSurvivalObjectivesDefended);
            this.groupBox1.Controls.Add(this.lblSurvivalWavesCompleted);
            this.groupBox1.Controls.Add(this.lblSurvivalObjectivesLost);
            this.groupBox1.Controls.Add(this.numSurvivalMatchesWon);
            this.groupBox1.Controls.Add(this.lblSurvivalObjectivesDefended);
            this.groupBox1.Controls.Add(this.numSurvivalMatchesLost);
            this.groupBox1.Controls.Add(this.numSurvivalBattlePointsEarned);
            this.groupBox1.Controls.Add(this.numSurvivalWavesCompleted);
            this.groupBox1.Controls.Add(this.lblSurvivalBattlePointsEarned);
            this.groupBox1.Location = new System.Drawing.Point(0, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(458, 145);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.numericUpDown5.Location = new System.Drawing.Point(362, 118);
            this.numericUpDown5.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numericUpDown5.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown5.TabIndex = 30;
            this.numericUpDown5.TextAlign = HorizontalAlignment.Center;
            this.lblSurvivalMatchesPlayed.AutoSize = true;
            this.lblSurvivalMatchesPlayed.Location = new System.Drawing.Point(7, 14);
            this.lblSurvivalMatchesPlayed.Name = "lblSurvivalMatchesPlayed";
            this.lblSurvivalMatchesPlayed.Size = new System.Drawing.Size(86, 13);
            this.lblSurvivalMatchesPlayed.TabIndex = 13;
            this.lblSurvivalMatchesPlayed.Text = "Matches Played:";
            this.numSurvivalMatchesPlayed.Location = new System.Drawing.Point(95, 12);
            this.numSurvivalMatchesPlayed.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numSurvivalMatchesPlayed.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numSurvivalMatchesPlayed.Name = "numSurvivalMatchesPlayed";
            this.numSurvivalMatchesPlayed.Size = new System.Drawing.Size(90, 20);
            this.numSurvivalMatchesPlayed.TabIndex = 14;
            this.numSurvivalMatchesPlayed.TextAlign = HorizontalAlignment.Center;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(183, 120);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(177, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "First E-hole Until Wave 5 Defended:";
            this.lblSurvivalMatchesWon.AutoSize = true;
            this.lblSurvivalMatchesWon.Location = new System.Drawing.Point(16, 39);
            this.lblSurvivalMatchesWon.Name = "lblSurvivalMatchesWon";
            this.lblSurvivalMatchesWon.Size = new System.Drawing.Size(77, 13);
            this.lblSurvivalMatchesWon.TabIndex = 15;
            this.lblSurvivalMatchesWon.Text = "Matches Won:";
            this.numSurvivalObjectivesLost.Location = new System.Drawing.Point(362, 62);
            this.numSurvivalObjectivesLost.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numSurvivalObjectivesLost.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numSurvivalObjectivesLost.Name = "numSurvivalObjectivesLost";
            this.numSurvivalObjectivesLost.Size = new System.Drawing.Size(90, 20);
            this.numSurvivalObjectivesLost.TabIndex = 28;
            this.numSurvivalObjectivesLost.TextAlign = HorizontalAlignment.Center;
            this.lblSurvivalMatchesLost.AutoSize = true;
            this.lblSurvivalMatchesLost.Location = new System.Drawing.Point(19, 64);
            this.lblSurvivalMatchesLost.Name = "lblSurvivalMatchesLost";
            this.lblSurvivalMatchesLost.Size = new System.Drawing.Size(74, 13);
            this.lblSurvivalMatchesLost.TabIndex = 16;
            this.lblSurvivalMatchesLost.Text = "Matches Lost:";
            this.numSurvivalObjectivesDefended.Location = new System.Drawing.Point(362, 37);
            this.numSurvivalObjectivesDefended.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numSurvivalObjectivesDefended.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numSurvivalObjectivesDefended.Name = "numSurvivalObjectivesDefended";
            this.numSurvivalObjectivesDefended.Size = new System.Drawing.Size(90, 20);
            this.numSurvivalObjectivesDefended.TabIndex = 27;
            this.numSurvivalObjectivesDefended.TextAlign = HorizontalAlignment.Center;
            this.lblSurvivalWavesCompleted.AutoSize = true;
            this.lblSurvivalWavesCompleted.Location = new System.Drawing.Point(263, 14);
            this.lblSurvivalWavesCompleted.Name = "lblSurvivalWavesCompleted";
            this.lblSurvivalWavesCompleted.Size = new System.Drawing.Size(97, 13);
            this.lblSurvivalWavesCompleted.TabIndex = 17;
            this.lblSurvivalWavesCompleted.Text = "Waves Completed:";
            this.lblSurvivalObjectivesLost.AutoSize = true;
            this.lblSurvivalObjectivesLost.Location = new System.Drawing.Point(277, 64);
            this.lblSurvivalObjectivesLost.Name = "lblSurvivalObjectivesLost";
            this.lblSurvivalObjectivesLost.Size = new System.Drawing.Size(83, 13);
            this.lblSurvivalObjectivesLost.TabIndex = 26;
            this.lblSurvivalObjectivesLost.Text = "Objectives Lost:";
            this.numSurvivalMatchesWon.Location = new System.Drawing.Point(95, 37);
            this.numSurvivalMatchesWon.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numSurvivalMatchesWon.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numSurvivalMatchesWon.Name = "numSurvivalMatchesWon";
            this.numSurvivalMatchesWon.Size = new System.Drawing.Size(90, 20);
            this.numSurvivalMatchesWon.TabIndex = 18;
            this.numSurvivalMatchesWon.TextAlign = HorizontalAlignment.Center;
            this.lblSurvivalObjectivesDefended.AutoSize = true;
            this.lblSurvivalObjectivesDefended.Location = new System.Drawing.Point(250, 39);
            this.lblSurvivalObjectivesDefended.Name = "lblSurvivalObjectivesDefended";
            this.lblSurvivalObjectivesDefended.Size = new System.Drawing.Size(110, 13);
            this.lblSurvivalObjectivesDefended.TabIndex = 25;
            this.lblSurvivalObjectivesDefended.Text = "Objectives Defended:";
            this.numSurvivalMatchesLost.Location = new System.Drawing.Point(95, 62);
            this.numSurvivalMatchesLost.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numSurvivalMatchesLost.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numSurvivalMatchesLost.Name = "numSurvivalMatchesLost";
            this.numSurvivalMatchesLost.Size = new System.Drawing.Size(90, 20);
            this.numSurvivalMatchesLost.TabIndex = 19;
            this.numSurvivalMatchesLost.TextAlign = HorizontalAlignment.Center;
            this.numSurvivalBattlePointsEarned.Location = new System.Drawing.Point(362, 93);
            this.numSurvivalBattlePointsEarned.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numSurvivalBattlePointsEarned.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numSurvivalBattlePointsEarned.Name = "numSurvivalBattlePointsEarned";
            this.numSurvivalBattlePointsEarned.Size = new System.Drawing.Size(90, 20);
            this.numSurvivalBattlePointsEarned.TabIndex = 24;
            this.numSurvivalBattlePointsEarned.TextAlign = HorizontalAlignment.Center;
            this.numSurvivalWavesCompleted.Location = new System.Drawing.Point(362, 12);
            this.numSurvivalWavesCompleted.Maximum = new decimal(new int[]
            {
            2147483647,
            0,
            0,
            0
            });
            this.numSurvivalWavesCompleted.Minimum = new decimal(new int[]
            {
            -2147483648,
            0,
            0,
            -2147483648
            });
            this.numSurvivalWavesCompleted.Name = "numSurvivalWavesCompleted";
            this.numSurvivalWavesCompleted.Size = new System.Drawing.Size(90, 20);
            this.numSurvivalWavesCompleted.TabIndex = 20;
            this.numSurvivalWavesCompleted.TextAlign = HorizontalAlignment.Center;
            this.lblSurvivalBattlePointsEarned.AutoSize = true;
            this.lblSurvivalBattlePointsEarned.Location = new System.Drawing.Point(254, 95);
            this.lblSurvivalBattlePointsEarned.Name = "lblSurvivalBattlePointsEarned";
            this.lblSurvivalBattlePointsEarned.Size = new System.Drawing.Size(106, 13);
            this.lblSurvivalBattlePointsEarned.TabIndex = 23;
            this.lblSurvivalBattlePointsEarned.Text = "Battle Points Earned:";
            this.dgvSurvivalMainStats.AllowUserToAddRows = false;
            this.dgvSurvivalMainStats.AllowUserToDeleteRows = false;
            this.dgvSurvivalMainStats.AllowUserToResizeColumns = false;
            this.dgvSurvivalMainStats.AllowUserToResizeRows = false;
            this.dgvSurvivalMainStats.BackgroundColor = System.Drawing.Color.White;
            this.dgvSurvivalMainStats.BorderStyle = BorderStyle.None;
            this.dgvSurvivalMainStats.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle44.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle44.NullValue = "0";
            dataGridViewCellStyle44.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = DataGridViewTriState.True;
            this.dgvSurvivalMainStats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvSurvivalMainStats.ColumnHeadersHeight = 25;
            this.dgvSurvivalMainStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSurvivalMainStats.Columns.AddRange(this.dataGridViewTextBoxColumn9, this.dataGridViewTextBoxColumn10);
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = SystemColors.Window;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle45.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle45.WrapMode = DataGridViewTriState.True;
            this.dgvSurvivalMainStats.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgvSurvivalMainStats.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvSurvivalMainStats.EnableHeadersVisualStyles = false;
            this.dgvSurvivalMainStats.Location = new System.Drawing.Point(0, 148);
            this.dgvSurvivalMainStats.MultiSelect = false;
            this.dgvSurvivalMainStats.Name = "dgvSurvivalMainStats";
            this.dgvSurvivalMainStats.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvSurvivalMainStats.RowHeadersVisible = false;
            this.dgvSurvivalMainStats.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSurvivalMainStats.RowTemplate.Height = 25;
            this.dgvSurvivalMainStats.ScrollBars = ScrollBars.Vertical;
            this.dgvSurvivalMainStats.ShowCellErrors = false;
            this.dgvSurvivalMainStats.ShowCellToolTips = false;
            this.dgvSurvivalMainStats.ShowEditingIcon = false;
            this.dgvSurvivalMainStats.ShowRowErrors = false;
            this.dgvSurvivalMainStats.Size = new System.Drawing.Size(458, 175);
            this.dgvSurvivalMainStats.TabIndex = 31;
            this.dgvSurvivalMainStats.CellValueChanged += this.dgvSurvivalMainStats_CellValueChanged;
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "Statistic";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn9.Width = 350;
            dataGridViewCellStyle46.Format = "N0";
            dataGridViewCellStyle46.NullValue = "0";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn10.Frozen = true;
            this.dataGridViewTextBoxColumn10.HeaderText = "Value";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn10.Width = 90;
            this.tabPage10.Controls.Add(this.boxSClassStatistics);
            this.tabPage10.Controls.Add(this.lblSurvivalClass);
            this.tabPage10.Controls.Add(this.cboSurvivalClass);
            this.tabPage10.Controls.Add(this.dgvSurvivalEnemies);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(460, 324);
            this.tabPage10.TabIndex = 3;
            this.tabPage10.Text = "Classes | Kills";
            this.tabPage10.UseVisualStyleBackColor = true;
            this.boxSClassStatistics.Controls.Add(this.dgvSurvivalClassSpecial);
            this.boxSClassStatistics.Controls.Add(this.numSClassBattlePointsEarned);
            this.boxSClassStatistics.Controls.Add(this.lblSClassBattlePointsEarned);
            this.boxSClassStatistics.Controls.Add(this.numSClassPlayingTime);
            this.boxSClassStatistics.Controls.Add(this.lblSClassPlayingTime);
        }
    }
}
