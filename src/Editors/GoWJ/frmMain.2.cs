using System;
using System.Drawing;
using System.Windows.Forms;

namespace AfterLife.Editors.GoWJ
{
    public partial class frmMain : Form
    {
        #region InitializeComponentPart2

        /// <summary>
        /// Numeric fields span the full Int32 range; minimum bits give -2147483648.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            dgvVersusMainStats.ShowEditingIcon = false;
            dgvVersusMainStats.ShowRowErrors = false;
            dgvVersusMainStats.Size = new System.Drawing.Size(458, 225);
            dgvVersusMainStats.TabIndex = 45;
            dgvVersusMainStats.CellValueChanged += new DataGridViewCellEventHandler(this.dgvVersusMainStats_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn35
            // 
            dataGridViewTextBoxColumn35.Frozen = true;
            dataGridViewTextBoxColumn35.HeaderText = "Statistic";
            dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            dataGridViewTextBoxColumn35.ReadOnly = true;
            dataGridViewTextBoxColumn35.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn35.Width = 350;
            // 
            // dataGridViewTextBoxColumn36
            // 
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = "0";
            dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle17;
            dataGridViewTextBoxColumn36.Frozen = true;
            dataGridViewTextBoxColumn36.HeaderText = "Value";
            dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            dataGridViewTextBoxColumn36.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn36.Width = 90;
            // 
            // lblVersusMatchesPlayed
            // 
            this.lblVersusMatchesPlayed.AutoSize = true;
            this.lblVersusMatchesPlayed.Location = new System.Drawing.Point(6, 5);
            this.lblVersusMatchesPlayed.Name = "lblVersusMatchesPlayed";
            this.lblVersusMatchesPlayed.Size = new System.Drawing.Size(86, 13);
            this.lblVersusMatchesPlayed.TabIndex = 35;
            this.lblVersusMatchesPlayed.Text = "Matches Played:";
            // 
            // numVersusMatchesPlayed
            // 
            this.numVersusMatchesPlayed.Location = new System.Drawing.Point(94, 3);
            this.numVersusMatchesPlayed.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numVersusMatchesPlayed.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numVersusMatchesPlayed.Name = "numVersusMatchesPlayed";
            this.numVersusMatchesPlayed.Size = new System.Drawing.Size(90, 20);
            this.numVersusMatchesPlayed.TabIndex = 44;
            this.numVersusMatchesPlayed.TextAlign = HorizontalAlignment.Center;
            // 
            // lblVersusTotalScore
            // 
            this.lblVersusTotalScore.AutoSize = true;
            this.lblVersusTotalScore.Location = new System.Drawing.Point(215, 5);
            this.lblVersusTotalScore.Name = "lblVersusTotalScore";
            this.lblVersusTotalScore.Size = new System.Drawing.Size(65, 13);
            this.lblVersusTotalScore.TabIndex = 43;
            this.lblVersusTotalScore.Text = "Total Score:";
            // 
            // numVersusTotalScore
            // 
            this.numVersusTotalScore.Location = new System.Drawing.Point(282, 3);
            this.numVersusTotalScore.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numVersusTotalScore.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numVersusTotalScore.Name = "numVersusTotalScore";
            this.numVersusTotalScore.Size = new System.Drawing.Size(90, 20);
            this.numVersusTotalScore.TabIndex = 42;
            this.numVersusTotalScore.TextAlign = HorizontalAlignment.Center;
            // 
            // lblVersusMatchMVPs
            // 
            this.lblVersusMatchMVPs.AutoSize = true;
            this.lblVersusMatchMVPs.Location = new System.Drawing.Point(209, 31);
            this.lblVersusMatchMVPs.Name = "lblVersusMatchMVPs";
            this.lblVersusMatchMVPs.Size = new System.Drawing.Size(71, 13);
            this.lblVersusMatchMVPs.TabIndex = 41;
            this.lblVersusMatchMVPs.Text = "Match MVPs:";
            // 
            // numVersusMatchMVPs
            // 
            this.numVersusMatchMVPs.Location = new System.Drawing.Point(282, 29);
            this.numVersusMatchMVPs.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numVersusMatchMVPs.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numVersusMatchMVPs.Name = "numVersusMatchMVPs";
            this.numVersusMatchMVPs.Size = new System.Drawing.Size(90, 20);
            this.numVersusMatchMVPs.TabIndex = 40;
            this.numVersusMatchMVPs.TextAlign = HorizontalAlignment.Center;
            // 
            // lblVersusMatchesLost
            // 
            this.lblVersusMatchesLost.AutoSize = true;
            this.lblVersusMatchesLost.Location = new System.Drawing.Point(18, 57);
            this.lblVersusMatchesLost.Name = "lblVersusMatchesLost";
            this.lblVersusMatchesLost.Size = new System.Drawing.Size(74, 13);
            this.lblVersusMatchesLost.TabIndex = 39;
            this.lblVersusMatchesLost.Text = "Matches Lost:";
            // 
            // numVersusMatchesLost
            // 
            this.numVersusMatchesLost.Location = new System.Drawing.Point(94, 55);
            this.numVersusMatchesLost.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numVersusMatchesLost.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numVersusMatchesLost.Name = "numVersusMatchesLost";
            this.numVersusMatchesLost.Size = new System.Drawing.Size(90, 20);
            this.numVersusMatchesLost.TabIndex = 38;
            this.numVersusMatchesLost.TextAlign = HorizontalAlignment.Center;
            // 
            // lblVersusMatchesWon
            // 
            this.lblVersusMatchesWon.AutoSize = true;
            this.lblVersusMatchesWon.Location = new System.Drawing.Point(15, 31);
            this.lblVersusMatchesWon.Name = "lblVersusMatchesWon";
            this.lblVersusMatchesWon.Size = new System.Drawing.Size(77, 13);
            this.lblVersusMatchesWon.TabIndex = 37;
            this.lblVersusMatchesWon.Text = "Matches Won:";
            // 
            // numVersusMatchesWon
            // 
            this.numVersusMatchesWon.Location = new System.Drawing.Point(94, 29);
            this.numVersusMatchesWon.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numVersusMatchesWon.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numVersusMatchesWon.Name = "numVersusMatchesWon";
            this.numVersusMatchesWon.Size = new System.Drawing.Size(90, 20);
            this.numVersusMatchesWon.TabIndex = 36;
            this.numVersusMatchesWon.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(dgvVersusWeapons);
            this.tabPage24.Controls.Add(lblVersusWeapons);
            this.tabPage24.Controls.Add(cboVersusWeapons);
            this.tabPage24.Controls.Add(dgvVersusModes);
            this.tabPage24.Controls.Add(lblVersusModes);
            this.tabPage24.Controls.Add(cboVersusModes);
            this.tabPage24.Location = new System.Drawing.Point(4, 22);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Padding = new Padding(3);
            this.tabPage24.Size = new System.Drawing.Size(460, 324);
            this.tabPage24.TabIndex = 1;
            this.tabPage24.Text = "Modes | Weapons";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // dgvVersusWeapons
            // 
            this.dgvVersusWeapons.AllowUserToAddRows = false;
            this.dgvVersusWeapons.AllowUserToDeleteRows = false;
            this.dgvVersusWeapons.AllowUserToResizeColumns = false;
            this.dgvVersusWeapons.AllowUserToResizeRows = false;
            this.dgvVersusWeapons.BackgroundColor = Color.White;
            this.dgvVersusWeapons.BorderStyle = BorderStyle.None;
            this.dgvVersusWeapons.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Control;
            dataGridViewCellStyle18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.NullValue = "0";
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.dgvVersusWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvVersusWeapons.ColumnHeadersHeight = 25;
            this.dgvVersusWeapons.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVersusWeapons.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn39,
            dataGridViewTextBoxColumn40});
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = SystemColors.Window;
            dataGridViewCellStyle19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = Color.White;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.dgvVersusWeapons.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvVersusWeapons.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvVersusWeapons.EnableHeadersVisualStyles = false;
            this.dgvVersusWeapons.Location = new System.Drawing.Point(0, 178);
            this.dgvVersusWeapons.MultiSelect = false;
            this.dgvVersusWeapons.Name = "dgvVersusWeapons";
            this.dgvVersusWeapons.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvVersusWeapons.RowHeadersVisible = false;
            this.dgvVersusWeapons.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvVersusWeapons.RowTemplate.Height = 25;
            this.dgvVersusWeapons.ScrollBars = ScrollBars.Vertical;
            this.dgvVersusWeapons.ShowCellErrors = false;
            this.dgvVersusWeapons.ShowCellToolTips = false;
            this.dgvVersusWeapons.ShowEditingIcon = false;
            this.dgvVersusWeapons.ShowRowErrors = false;
            this.dgvVersusWeapons.Size = new System.Drawing.Size(458, 125);
            this.dgvVersusWeapons.TabIndex = 29;
            this.dgvVersusWeapons.CellValueChanged += new DataGridViewCellEventHandler(this.dgvVersusWeapons_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn39
            // 
            dataGridViewTextBoxColumn39.Frozen = true;
            dataGridViewTextBoxColumn39.HeaderText = "Statistic";
            dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            dataGridViewTextBoxColumn39.ReadOnly = true;
            dataGridViewTextBoxColumn39.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn39.Width = 350;
            // 
            // dataGridViewTextBoxColumn40
            // 
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = "0";
            dataGridViewTextBoxColumn40.DefaultCellStyle = dataGridViewCellStyle20;
            dataGridViewTextBoxColumn40.Frozen = true;
            dataGridViewTextBoxColumn40.HeaderText = "Value";
            dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            dataGridViewTextBoxColumn40.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn40.Width = 90;
            // 
            // lblVersusWeapons
            // 
            this.lblVersusWeapons.AutoSize = true;
            this.lblVersusWeapons.Location = new System.Drawing.Point(3, 157);
            this.lblVersusWeapons.Name = "lblVersusWeapons";
            this.lblVersusWeapons.Size = new System.Drawing.Size(51, 13);
            this.lblVersusWeapons.TabIndex = 28;
            this.lblVersusWeapons.Text = "Weapon:";
            // 
            // cboVersusWeapons
            // 
            this.cboVersusWeapons.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVersusWeapons.FormattingEnabled = true;
            this.cboVersusWeapons.Location = new System.Drawing.Point(56, 154);
            this.cboVersusWeapons.Name = "cboVersusWeapons";
            this.cboVersusWeapons.Size = new System.Drawing.Size(125, 21);
            this.cboVersusWeapons.TabIndex = 27;
            this.cboVersusWeapons.SelectedIndexChanged += new EventHandler(this.cboVersusWeapons_Weapon_SelectedIndexChanged);
            this.cboVersusWeapons.Enter += new EventHandler(this.cboVersusWeapons_Weapon_Enter);
            // 
            // dgvVersusModes
            // 
            this.dgvVersusModes.AllowUserToAddRows = false;
            this.dgvVersusModes.AllowUserToDeleteRows = false;
            this.dgvVersusModes.AllowUserToResizeColumns = false;
            this.dgvVersusModes.AllowUserToResizeRows = false;
            this.dgvVersusModes.BackgroundColor = Color.White;
            this.dgvVersusModes.BorderStyle = BorderStyle.None;
            this.dgvVersusModes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = SystemColors.Control;
            dataGridViewCellStyle21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle21.NullValue = "0";
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.dgvVersusModes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvVersusModes.ColumnHeadersHeight = 25;
            this.dgvVersusModes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVersusModes.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn37,
            dataGridViewTextBoxColumn38});
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = SystemColors.Window;
            dataGridViewCellStyle22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = Color.White;
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
            this.dgvVersusModes.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvVersusModes.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvVersusModes.EnableHeadersVisualStyles = false;
            this.dgvVersusModes.Location = new System.Drawing.Point(0, 26);
            this.dgvVersusModes.MultiSelect = false;
            this.dgvVersusModes.Name = "dgvVersusModes";
            this.dgvVersusModes.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvVersusModes.RowHeadersVisible = false;
            this.dgvVersusModes.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvVersusModes.RowTemplate.Height = 25;
            this.dgvVersusModes.ScrollBars = ScrollBars.Vertical;
            this.dgvVersusModes.ShowCellErrors = false;
            this.dgvVersusModes.ShowCellToolTips = false;
            this.dgvVersusModes.ShowEditingIcon = false;
            this.dgvVersusModes.ShowRowErrors = false;
            this.dgvVersusModes.Size = new System.Drawing.Size(458, 125);
            this.dgvVersusModes.TabIndex = 26;
            this.dgvVersusModes.CellValueChanged += new DataGridViewCellEventHandler(this.dgvVersusModes_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn37
            // 
            dataGridViewTextBoxColumn37.Frozen = true;
            dataGridViewTextBoxColumn37.HeaderText = "Statistic";
            dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            dataGridViewTextBoxColumn37.ReadOnly = true;
            dataGridViewTextBoxColumn37.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn37.Width = 350;
            // 
            // dataGridViewTextBoxColumn38
            // 
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = "0";
            dataGridViewTextBoxColumn38.DefaultCellStyle = dataGridViewCellStyle23;
            dataGridViewTextBoxColumn38.Frozen = true;
            dataGridViewTextBoxColumn38.HeaderText = "Value";
            dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            dataGridViewTextBoxColumn38.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn38.Width = 90;
            // 
            // lblVersusModes
            // 
            this.lblVersusModes.AutoSize = true;
            this.lblVersusModes.Location = new System.Drawing.Point(17, 5);
            this.lblVersusModes.Name = "lblVersusModes";
            this.lblVersusModes.Size = new System.Drawing.Size(37, 13);
            this.lblVersusModes.TabIndex = 25;
            this.lblVersusModes.Text = "Mode:";
            // 
            // cboVersusModes
            // 
            this.cboVersusModes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVersusModes.FormattingEnabled = true;
            this.cboVersusModes.Location = new System.Drawing.Point(56, 2);
            this.cboVersusModes.Name = "cboVersusModes";
            this.cboVersusModes.Size = new System.Drawing.Size(125, 21);
            this.cboVersusModes.TabIndex = 24;
            this.cboVersusModes.SelectedIndexChanged += new EventHandler(this.cboVersusModes_Mode_SelectedIndexChanged);
            this.cboVersusModes.Enter += new EventHandler(this.cboVersusModes_Mode_Enter);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tabControl3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(468, 352);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "OverRun";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage14);
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabControl3.Controls.Add(this.tabPage15);
            this.tabControl3.Location = new System.Drawing.Point(0, 2);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(468, 350);
            this.tabControl3.TabIndex = 2;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(dgvOverRunMainStats);
            this.tabPage14.Controls.Add(this.numOverRunBattlePointsEarned);
            this.tabPage14.Controls.Add(this.lblOverRunBattlePointsEarned);
            this.tabPage14.Controls.Add(this.numOverRunMatchesDrawn);
            this.tabPage14.Controls.Add(this.lblOverRunMatchesDrawn);
            this.tabPage14.Controls.Add(this.numOverRunMatchMVPs);
            this.tabPage14.Controls.Add(this.lblOverRunMatchMVPs);
            this.tabPage14.Controls.Add(this.numOverRunMatchesLost);
            this.tabPage14.Controls.Add(this.lblOverRunMatchesLost);
            this.tabPage14.Controls.Add(this.numOverRunMatchesWon);
            this.tabPage14.Controls.Add(this.lblOverRunMatchesWon);
            this.tabPage14.Controls.Add(this.numOverRunMatchesPlayed);
            this.tabPage14.Controls.Add(this.lblOverRunMatchesPlayed);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(460, 324);
            this.tabPage14.TabIndex = 0;
            this.tabPage14.Text = "Main";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // dgvOverRunMainStats
            // 
            this.dgvOverRunMainStats.AllowUserToAddRows = false;
            this.dgvOverRunMainStats.AllowUserToDeleteRows = false;
            this.dgvOverRunMainStats.AllowUserToResizeColumns = false;
            this.dgvOverRunMainStats.AllowUserToResizeRows = false;
            this.dgvOverRunMainStats.BackgroundColor = Color.White;
            this.dgvOverRunMainStats.BorderStyle = BorderStyle.None;
            this.dgvOverRunMainStats.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = SystemColors.Control;
            dataGridViewCellStyle24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle24.NullValue = "0";
            dataGridViewCellStyle24.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunMainStats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvOverRunMainStats.ColumnHeadersHeight = 25;
            this.dgvOverRunMainStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunMainStats.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn13,
            dataGridViewTextBoxColumn14});
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = SystemColors.Window;
            dataGridViewCellStyle25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = Color.White;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunMainStats.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvOverRunMainStats.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunMainStats.EnableHeadersVisualStyles = false;
            this.dgvOverRunMainStats.Location = new System.Drawing.Point(0, 98);
            this.dgvOverRunMainStats.MultiSelect = false;
            this.dgvOverRunMainStats.Name = "dgvOverRunMainStats";
            this.dgvOverRunMainStats.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunMainStats.RowHeadersVisible = false;
            this.dgvOverRunMainStats.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunMainStats.RowTemplate.Height = 25;
            this.dgvOverRunMainStats.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunMainStats.ShowCellErrors = false;
            this.dgvOverRunMainStats.ShowCellToolTips = false;
            this.dgvOverRunMainStats.ShowEditingIcon = false;
            this.dgvOverRunMainStats.ShowRowErrors = false;
            this.dgvOverRunMainStats.Size = new System.Drawing.Size(458, 225);
            this.dgvOverRunMainStats.TabIndex = 33;
            this.dgvOverRunMainStats.CellValueChanged += new DataGridViewCellEventHandler(this.dgvOverRunMainStats_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.Frozen = true;
            dataGridViewTextBoxColumn13.HeaderText = "Statistic";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            dataGridViewTextBoxColumn13.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn13.Width = 348;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewCellStyle26.Format = "N0";
            dataGridViewCellStyle26.NullValue = "0";
            dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle26;
            dataGridViewTextBoxColumn14.Frozen = true;
            dataGridViewTextBoxColumn14.HeaderText = "Value";
            dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            dataGridViewTextBoxColumn14.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn14.Width = 90;
            // 
            // numOverRunBattlePointsEarned
            // 
            this.numOverRunBattlePointsEarned.Location = new System.Drawing.Point(303, 58);
            this.numOverRunBattlePointsEarned.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunBattlePointsEarned.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunBattlePointsEarned.Name = "numOverRunBattlePointsEarned";
            this.numOverRunBattlePointsEarned.Size = new System.Drawing.Size(90, 20);
            this.numOverRunBattlePointsEarned.TabIndex = 32;
            this.numOverRunBattlePointsEarned.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunBattlePointsEarned
            // 
            this.lblOverRunBattlePointsEarned.AutoSize = true;
            this.lblOverRunBattlePointsEarned.Location = new System.Drawing.Point(195, 60);
            this.lblOverRunBattlePointsEarned.Name = "lblOverRunBattlePointsEarned";
            this.lblOverRunBattlePointsEarned.Size = new System.Drawing.Size(106, 13);
            this.lblOverRunBattlePointsEarned.TabIndex = 31;
            this.lblOverRunBattlePointsEarned.Text = "Battle Points Earned:";
            // 
            // numOverRunMatchesDrawn
            // 
            this.numOverRunMatchesDrawn.Location = new System.Drawing.Point(303, 32);
            this.numOverRunMatchesDrawn.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunMatchesDrawn.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunMatchesDrawn.Name = "numOverRunMatchesDrawn";
            this.numOverRunMatchesDrawn.Size = new System.Drawing.Size(90, 20);
            this.numOverRunMatchesDrawn.TabIndex = 30;
            this.numOverRunMatchesDrawn.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunMatchesDrawn
            // 
            this.lblOverRunMatchesDrawn.AutoSize = true;
            this.lblOverRunMatchesDrawn.Location = new System.Drawing.Point(216, 34);
            this.lblOverRunMatchesDrawn.Name = "lblOverRunMatchesDrawn";
            this.lblOverRunMatchesDrawn.Size = new System.Drawing.Size(85, 13);
            this.lblOverRunMatchesDrawn.TabIndex = 29;
            this.lblOverRunMatchesDrawn.Text = "Matches Drawn:";
            // 
            // numOverRunMatchMVPs
            // 
            this.numOverRunMatchMVPs.Location = new System.Drawing.Point(303, 6);
            this.numOverRunMatchMVPs.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunMatchMVPs.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunMatchMVPs.Name = "numOverRunMatchMVPs";
            this.numOverRunMatchMVPs.Size = new System.Drawing.Size(90, 20);
            this.numOverRunMatchMVPs.TabIndex = 28;
            this.numOverRunMatchMVPs.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunMatchMVPs
            // 
            this.lblOverRunMatchMVPs.AutoSize = true;
            this.lblOverRunMatchMVPs.Location = new System.Drawing.Point(230, 8);
            this.lblOverRunMatchMVPs.Name = "lblOverRunMatchMVPs";
            this.lblOverRunMatchMVPs.Size = new System.Drawing.Size(71, 13);
            this.lblOverRunMatchMVPs.TabIndex = 27;
            this.lblOverRunMatchMVPs.Text = "Match MVPs:";
            // 
            // numOverRunMatchesLost
            // 
            this.numOverRunMatchesLost.Location = new System.Drawing.Point(95, 58);
            this.numOverRunMatchesLost.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunMatchesLost.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunMatchesLost.Name = "numOverRunMatchesLost";
            this.numOverRunMatchesLost.Size = new System.Drawing.Size(90, 20);
            this.numOverRunMatchesLost.TabIndex = 26;
            this.numOverRunMatchesLost.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunMatchesLost
            // 
            this.lblOverRunMatchesLost.AutoSize = true;
            this.lblOverRunMatchesLost.Location = new System.Drawing.Point(19, 60);
            this.lblOverRunMatchesLost.Name = "lblOverRunMatchesLost";
            this.lblOverRunMatchesLost.Size = new System.Drawing.Size(74, 13);
            this.lblOverRunMatchesLost.TabIndex = 25;
            this.lblOverRunMatchesLost.Text = "Matches Lost:";
            // 
            // numOverRunMatchesWon
            // 
            this.numOverRunMatchesWon.Location = new System.Drawing.Point(95, 32);
            this.numOverRunMatchesWon.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunMatchesWon.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunMatchesWon.Name = "numOverRunMatchesWon";
            this.numOverRunMatchesWon.Size = new System.Drawing.Size(90, 20);
            this.numOverRunMatchesWon.TabIndex = 24;
            this.numOverRunMatchesWon.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunMatchesWon
            // 
            this.lblOverRunMatchesWon.AutoSize = true;
            this.lblOverRunMatchesWon.Location = new System.Drawing.Point(16, 34);
            this.lblOverRunMatchesWon.Name = "lblOverRunMatchesWon";
            this.lblOverRunMatchesWon.Size = new System.Drawing.Size(77, 13);
            this.lblOverRunMatchesWon.TabIndex = 23;
            this.lblOverRunMatchesWon.Text = "Matches Won:";
            // 
            // numOverRunMatchesPlayed
            // 
            this.numOverRunMatchesPlayed.Location = new System.Drawing.Point(95, 6);
            this.numOverRunMatchesPlayed.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunMatchesPlayed.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunMatchesPlayed.Name = "numOverRunMatchesPlayed";
            this.numOverRunMatchesPlayed.Size = new System.Drawing.Size(90, 20);
            this.numOverRunMatchesPlayed.TabIndex = 14;
            this.numOverRunMatchesPlayed.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunMatchesPlayed
            // 
            this.lblOverRunMatchesPlayed.AutoSize = true;
            this.lblOverRunMatchesPlayed.Location = new System.Drawing.Point(7, 8);
            this.lblOverRunMatchesPlayed.Name = "lblOverRunMatchesPlayed";
            this.lblOverRunMatchesPlayed.Size = new System.Drawing.Size(86, 13);
            this.lblOverRunMatchesPlayed.TabIndex = 13;
            this.lblOverRunMatchesPlayed.Text = "Matches Played:";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.tabControl4);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(460, 324);
            this.tabPage13.TabIndex = 1;
            this.tabPage13.Text = "COG Stats";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage12);
            this.tabControl4.Controls.Add(this.tabPage16);
            this.tabControl4.Controls.Add(this.tabPage17);
            this.tabControl4.Location = new System.Drawing.Point(0, 1);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(459, 320);
            this.tabControl4.TabIndex = 0;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(dgvOverRunCogMainStats);
            this.tabPage12.Controls.Add(this.numOverRunCogBattlePointsEarned);
            this.tabPage12.Controls.Add(this.lblOverRunCogBattlePointsEarned);
            this.tabPage12.Controls.Add(this.numOverRunCogObjectivesDefended);
            this.tabPage12.Controls.Add(this.lblOverRunCogObjectivesDefended);
            this.tabPage12.Controls.Add(this.numOverRunCogObjectivesLost);
            this.tabPage12.Controls.Add(this.lblOverRunCogObjectivesLost);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(451, 294);
            this.tabPage12.TabIndex = 0;
            this.tabPage12.Text = "Main";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // dgvOverRunCogMainStats
            // 
            this.dgvOverRunCogMainStats.AllowUserToAddRows = false;
            this.dgvOverRunCogMainStats.AllowUserToDeleteRows = false;
            this.dgvOverRunCogMainStats.AllowUserToResizeColumns = false;
            this.dgvOverRunCogMainStats.AllowUserToResizeRows = false;
            this.dgvOverRunCogMainStats.BackgroundColor = Color.White;
            this.dgvOverRunCogMainStats.BorderStyle = BorderStyle.None;
            this.dgvOverRunCogMainStats.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = SystemColors.Control;
            dataGridViewCellStyle27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle27.NullValue = "0";
            dataGridViewCellStyle27.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunCogMainStats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvOverRunCogMainStats.ColumnHeadersHeight = 25;
            this.dgvOverRunCogMainStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunCogMainStats.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn15,
            dataGridViewTextBoxColumn16});
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = SystemColors.Window;
            dataGridViewCellStyle28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = Color.White;
            dataGridViewCellStyle28.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunCogMainStats.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvOverRunCogMainStats.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunCogMainStats.EnableHeadersVisualStyles = false;
            this.dgvOverRunCogMainStats.Location = new System.Drawing.Point(0, 68);
            this.dgvOverRunCogMainStats.MultiSelect = false;
            this.dgvOverRunCogMainStats.Name = "dgvOverRunCogMainStats";
            this.dgvOverRunCogMainStats.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunCogMainStats.RowHeadersVisible = false;
            this.dgvOverRunCogMainStats.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunCogMainStats.RowTemplate.Height = 25;
            this.dgvOverRunCogMainStats.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunCogMainStats.ShowCellErrors = false;
            this.dgvOverRunCogMainStats.ShowCellToolTips = false;
            this.dgvOverRunCogMainStats.ShowEditingIcon = false;
            this.dgvOverRunCogMainStats.ShowRowErrors = false;
            this.dgvOverRunCogMainStats.Size = new System.Drawing.Size(449, 225);
            this.dgvOverRunCogMainStats.TabIndex = 35;
            this.dgvOverRunCogMainStats.CellValueChanged += new DataGridViewCellEventHandler(this.dgvOverRunCogMainStats_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewTextBoxColumn15.Frozen = true;
            dataGridViewTextBoxColumn15.HeaderText = "Statistic";
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            dataGridViewTextBoxColumn15.ReadOnly = true;
            dataGridViewTextBoxColumn15.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn15.Width = 339;
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewCellStyle29.Format = "N0";
            dataGridViewCellStyle29.NullValue = "0";
            dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle29;
            dataGridViewTextBoxColumn16.Frozen = true;
            dataGridViewTextBoxColumn16.HeaderText = "Value";
            dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            dataGridViewTextBoxColumn16.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn16.Width = 90;
            // 
            // numOverRunCogBattlePointsEarned
            // 
            this.numOverRunCogBattlePointsEarned.Location = new System.Drawing.Point(113, 2);
            this.numOverRunCogBattlePointsEarned.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunCogBattlePointsEarned.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunCogBattlePointsEarned.Name = "numOverRunCogBattlePointsEarned";
            this.numOverRunCogBattlePointsEarned.Size = new System.Drawing.Size(90, 20);
            this.numOverRunCogBattlePointsEarned.TabIndex = 34;
            this.numOverRunCogBattlePointsEarned.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunCogBattlePointsEarned
            // 
            this.lblOverRunCogBattlePointsEarned.AutoSize = true;
            this.lblOverRunCogBattlePointsEarned.Location = new System.Drawing.Point(5, 4);
            this.lblOverRunCogBattlePointsEarned.Name = "lblOverRunCogBattlePointsEarned";
            this.lblOverRunCogBattlePointsEarned.Size = new System.Drawing.Size(106, 13);
            this.lblOverRunCogBattlePointsEarned.TabIndex = 33;
            this.lblOverRunCogBattlePointsEarned.Text = "Battle Points Earned:";
            // 
            // numOverRunCogObjectivesDefended
            // 
            this.numOverRunCogObjectivesDefended.Location = new System.Drawing.Point(330, 2);
            this.numOverRunCogObjectivesDefended.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunCogObjectivesDefended.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunCogObjectivesDefended.Name = "numOverRunCogObjectivesDefended";
            this.numOverRunCogObjectivesDefended.Size = new System.Drawing.Size(90, 20);
            this.numOverRunCogObjectivesDefended.TabIndex = 32;
            this.numOverRunCogObjectivesDefended.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunCogObjectivesDefended
            // 
            this.lblOverRunCogObjectivesDefended.AutoSize = true;
            this.lblOverRunCogObjectivesDefended.Location = new System.Drawing.Point(218, 4);
            this.lblOverRunCogObjectivesDefended.Name = "lblOverRunCogObjectivesDefended";
            this.lblOverRunCogObjectivesDefended.Size = new System.Drawing.Size(110, 13);
            this.lblOverRunCogObjectivesDefended.TabIndex = 31;
            this.lblOverRunCogObjectivesDefended.Text = "Objectives Defended:";
            // 
            // numOverRunCogObjectivesLost
            // 
            this.numOverRunCogObjectivesLost.Location = new System.Drawing.Point(330, 25);
            this.numOverRunCogObjectivesLost.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOverRunCogObjectivesLost.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOverRunCogObjectivesLost.Name = "numOverRunCogObjectivesLost";
            this.numOverRunCogObjectivesLost.Size = new System.Drawing.Size(90, 20);
            this.numOverRunCogObjectivesLost.TabIndex = 30;
            this.numOverRunCogObjectivesLost.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOverRunCogObjectivesLost
            // 
            this.lblOverRunCogObjectivesLost.AutoSize = true;
            this.lblOverRunCogObjectivesLost.Location = new System.Drawing.Point(245, 27);
            this.lblOverRunCogObjectivesLost.Name = "lblOverRunCogObjectivesLost";
            this.lblOverRunCogObjectivesLost.Size = new System.Drawing.Size(83, 13);
            this.lblOverRunCogObjectivesLost.TabIndex = 29;
            this.lblOverRunCogObjectivesLost.Text = "Objectives Lost:";
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(dgvOverRunCogEnemies);
            this.tabPage16.Controls.Add(this.boxOClassStatistics);
            this.tabPage16.Controls.Add(this.lblOClass);
            this.tabPage16.Controls.Add(this.cboOClass);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(451, 294);
            this.tabPage16.TabIndex = 1;
            this.tabPage16.Text = "Classes | Kills";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // dgvOverRunCogEnemies
            // 
            this.dgvOverRunCogEnemies.AllowUserToAddRows = false;
            this.dgvOverRunCogEnemies.AllowUserToDeleteRows = false;
            this.dgvOverRunCogEnemies.AllowUserToResizeColumns = false;
            this.dgvOverRunCogEnemies.AllowUserToResizeRows = false;
            this.dgvOverRunCogEnemies.BackgroundColor = Color.White;
            this.dgvOverRunCogEnemies.BorderStyle = BorderStyle.None;
            this.dgvOverRunCogEnemies.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = SystemColors.Control;
            dataGridViewCellStyle30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle30.NullValue = "0";
            dataGridViewCellStyle30.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunCogEnemies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvOverRunCogEnemies.ColumnHeadersHeight = 25;
            this.dgvOverRunCogEnemies.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunCogEnemies.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn19,
            dataGridViewTextBoxColumn20});
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = SystemColors.Window;
            dataGridViewCellStyle31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle31.SelectionBackColor = Color.White;
            dataGridViewCellStyle31.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle31.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunCogEnemies.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvOverRunCogEnemies.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunCogEnemies.EnableHeadersVisualStyles = false;
            this.dgvOverRunCogEnemies.Location = new System.Drawing.Point(0, 168);
            this.dgvOverRunCogEnemies.MultiSelect = false;
            this.dgvOverRunCogEnemies.Name = "dgvOverRunCogEnemies";
            this.dgvOverRunCogEnemies.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunCogEnemies.RowHeadersVisible = false;
            this.dgvOverRunCogEnemies.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunCogEnemies.RowTemplate.Height = 25;
            this.dgvOverRunCogEnemies.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunCogEnemies.ShowCellErrors = false;
            this.dgvOverRunCogEnemies.ShowCellToolTips = false;
            this.dgvOverRunCogEnemies.ShowEditingIcon = false;
            this.dgvOverRunCogEnemies.ShowRowErrors = false;
            this.dgvOverRunCogEnemies.Size = new System.Drawing.Size(449, 125);
            this.dgvOverRunCogEnemies.TabIndex = 29;
            this.dgvOverRunCogEnemies.CellValueChanged += new DataGridViewCellEventHandler(this.dgvOverRunCogEnemies_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewTextBoxColumn19.Frozen = true;
            dataGridViewTextBoxColumn19.HeaderText = "Enemy";
            dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            dataGridViewTextBoxColumn19.ReadOnly = true;
            dataGridViewTextBoxColumn19.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn19.Width = 339;
            // 
            // dataGridViewTextBoxColumn20
            // 
            dataGridViewCellStyle32.Format = "N0";
            dataGridViewCellStyle32.NullValue = "0";
            dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle32;
            dataGridViewTextBoxColumn20.Frozen = true;
            dataGridViewTextBoxColumn20.HeaderText = "Kills";
            dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            dataGridViewTextBoxColumn20.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn20.Width = 90;
            // 
            // boxOClassStatistics
            // 
            this.boxOClassStatistics.Controls.Add(dgvOClassSpecial);
            this.boxOClassStatistics.Controls.Add(this.numOClassBattlePointsEarned);
            this.boxOClassStatistics.Controls.Add(this.lblOClassBattlePointsEarned);
            this.boxOClassStatistics.Controls.Add(this.numOClassPlayingTime);
            this.boxOClassStatistics.Controls.Add(this.lblOClassPlayingTime);
            this.boxOClassStatistics.Controls.Add(this.numOClassSpawns);
            this.boxOClassStatistics.Controls.Add(this.lblOClassSpawns);
            this.boxOClassStatistics.Controls.Add(this.numOClassKills);
            this.boxOClassStatistics.Controls.Add(this.lblOClassKills);
            this.boxOClassStatistics.Location = new System.Drawing.Point(47, 24);
            this.boxOClassStatistics.Name = "boxOClassStatistics";
            this.boxOClassStatistics.Size = new System.Drawing.Size(387, 137);
            this.boxOClassStatistics.TabIndex = 28;
            this.boxOClassStatistics.TabStop = false;
            this.boxOClassStatistics.Text = "Statistics";
            // 
            // dgvOClassSpecial
            // 
            this.dgvOClassSpecial.AllowUserToAddRows = false;
            this.dgvOClassSpecial.AllowUserToDeleteRows = false;
            this.dgvOClassSpecial.AllowUserToResizeColumns = false;
            this.dgvOClassSpecial.AllowUserToResizeRows = false;
            this.dgvOClassSpecial.BackgroundColor = Color.White;
            this.dgvOClassSpecial.BorderStyle = BorderStyle.None;
            this.dgvOClassSpecial.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = SystemColors.Control;
            dataGridViewCellStyle33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle33.NullValue = "0";
            dataGridViewCellStyle33.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.True;
            this.dgvOClassSpecial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvOClassSpecial.ColumnHeadersHeight = 25;
            this.dgvOClassSpecial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOClassSpecial.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn17,
            dataGridViewTextBoxColumn18});
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = SystemColors.Window;
            dataGridViewCellStyle34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = Color.White;
            dataGridViewCellStyle34.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle34.WrapMode = DataGridViewTriState.True;
            this.dgvOClassSpecial.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvOClassSpecial.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOClassSpecial.EnableHeadersVisualStyles = false;
            this.dgvOClassSpecial.Location = new System.Drawing.Point(4, 57);
            this.dgvOClassSpecial.MultiSelect = false;
            this.dgvOClassSpecial.Name = "dgvOClassSpecial";
            this.dgvOClassSpecial.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOClassSpecial.RowHeadersVisible = false;
            this.dgvOClassSpecial.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOClassSpecial.RowTemplate.Height = 25;
            this.dgvOClassSpecial.ScrollBars = ScrollBars.Vertical;
            this.dgvOClassSpecial.ShowCellErrors = false;
            this.dgvOClassSpecial.ShowCellToolTips = false;
            this.dgvOClassSpecial.ShowEditingIcon = false;
            this.dgvOClassSpecial.ShowRowErrors = false;
            this.dgvOClassSpecial.Size = new System.Drawing.Size(378, 75);
            this.dgvOClassSpecial.TabIndex = 29;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewTextBoxColumn17.Frozen = true;
            dataGridViewTextBoxColumn17.HeaderText = "Special";
            dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            dataGridViewTextBoxColumn17.ReadOnly = true;
            dataGridViewTextBoxColumn17.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn17.Width = 268;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewCellStyle35.Format = "N0";
            dataGridViewCellStyle35.NullValue = "0";
            dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle35;
            dataGridViewTextBoxColumn18.Frozen = true;
            dataGridViewTextBoxColumn18.HeaderText = "Value";
            dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            dataGridViewTextBoxColumn18.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn18.Width = 90;
            // 
            // numOClassBattlePointsEarned
            // 
            this.numOClassBattlePointsEarned.Location = new System.Drawing.Point(289, 13);
            this.numOClassBattlePointsEarned.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOClassBattlePointsEarned.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOClassBattlePointsEarned.Name = "numOClassBattlePointsEarned";
            this.numOClassBattlePointsEarned.Size = new System.Drawing.Size(90, 20);
            this.numOClassBattlePointsEarned.TabIndex = 28;
            this.numOClassBattlePointsEarned.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOClassBattlePointsEarned
            // 
            this.lblOClassBattlePointsEarned.AutoSize = true;
            this.lblOClassBattlePointsEarned.Location = new System.Drawing.Point(181, 15);
            this.lblOClassBattlePointsEarned.Name = "lblOClassBattlePointsEarned";
            this.lblOClassBattlePointsEarned.Size = new System.Drawing.Size(106, 13);
            this.lblOClassBattlePointsEarned.TabIndex = 27;
            this.lblOClassBattlePointsEarned.Text = "Battle Points Earned:";
            // 
            // numOClassPlayingTime
            // 
            this.numOClassPlayingTime.Location = new System.Drawing.Point(289, 34);
            this.numOClassPlayingTime.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOClassPlayingTime.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOClassPlayingTime.Name = "numOClassPlayingTime";
            this.numOClassPlayingTime.Size = new System.Drawing.Size(90, 20);
            this.numOClassPlayingTime.TabIndex = 26;
            this.numOClassPlayingTime.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOClassPlayingTime
            // 
            this.lblOClassPlayingTime.AutoSize = true;
            this.lblOClassPlayingTime.Location = new System.Drawing.Point(166, 36);
            this.lblOClassPlayingTime.Name = "lblOClassPlayingTime";
            this.lblOClassPlayingTime.Size = new System.Drawing.Size(121, 13);
            this.lblOClassPlayingTime.TabIndex = 25;
            this.lblOClassPlayingTime.Text = "Playing Time (Seconds):";
            // 
            // numOClassSpawns
            // 
            this.numOClassSpawns.Location = new System.Drawing.Point(56, 34);
            this.numOClassSpawns.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOClassSpawns.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOClassSpawns.Name = "numOClassSpawns";
            this.numOClassSpawns.Size = new System.Drawing.Size(90, 20);
            this.numOClassSpawns.TabIndex = 24;
            this.numOClassSpawns.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOClassSpawns
            // 
            this.lblOClassSpawns.AutoSize = true;
            this.lblOClassSpawns.Location = new System.Drawing.Point(6, 36);
            this.lblOClassSpawns.Name = "lblOClassSpawns";
            this.lblOClassSpawns.Size = new System.Drawing.Size(48, 13);
            this.lblOClassSpawns.TabIndex = 23;
            this.lblOClassSpawns.Text = "Spawns:";
            // 
            // numOClassKills
            // 
            this.numOClassKills.Location = new System.Drawing.Point(56, 13);
            this.numOClassKills.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numOClassKills.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numOClassKills.Name = "numOClassKills";
            this.numOClassKills.Size = new System.Drawing.Size(90, 20);
            this.numOClassKills.TabIndex = 22;
            this.numOClassKills.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOClassKills
            // 
            this.lblOClassKills.AutoSize = true;
            this.lblOClassKills.Location = new System.Drawing.Point(26, 15);
            this.lblOClassKills.Name = "lblOClassKills";
            this.lblOClassKills.Size = new System.Drawing.Size(28, 13);
            this.lblOClassKills.TabIndex = 21;
            this.lblOClassKills.Text = "Kills:";
            // 
            // lblOClass
            // 
            this.lblOClass.AutoSize = true;
            this.lblOClass.Location = new System.Drawing.Point(10, 4);
            this.lblOClass.Name = "lblOClass";
            this.lblOClass.Size = new System.Drawing.Size(35, 13);
            this.lblOClass.TabIndex = 27;
            this.lblOClass.Text = "Class:";
            // 
            // cboOClass
            // 
            this.cboOClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOClass.FormattingEnabled = true;
            this.cboOClass.Items.AddRange(new object[] {
            "Engineer",
            "Medic",
            "Scout",
            "Soldier"});
            this.cboOClass.Location = new System.Drawing.Point(47, 2);
            this.cboOClass.Name = "cboOClass";
            this.cboOClass.Size = new System.Drawing.Size(387, 21);
            this.cboOClass.TabIndex = 26;
            this.cboOClass.SelectedIndexChanged += new EventHandler(this.cboOClass_SelectedIndexChanged);
            this.cboOClass.Enter += new EventHandler(this.cboOClass_Enter);
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(dgvOverRunCogWeapons);
            this.tabPage17.Controls.Add(this.lblOverRunCogWeapons_Weapon);
            this.tabPage17.Controls.Add(this.cboOverRunCogWeapons_Weapon);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(451, 294);
            this.tabPage17.TabIndex = 2;
            this.tabPage17.Text = "Weapons";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // dgvOverRunCogWeapons
            // 
            this.dgvOverRunCogWeapons.AllowUserToAddRows = false;
            this.dgvOverRunCogWeapons.AllowUserToDeleteRows = false;
            this.dgvOverRunCogWeapons.AllowUserToResizeColumns = false;
            this.dgvOverRunCogWeapons.AllowUserToResizeRows = false;
            this.dgvOverRunCogWeapons.BackgroundColor = Color.White;
            this.dgvOverRunCogWeapons.BorderStyle = BorderStyle.None;
            this.dgvOverRunCogWeapons.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = SystemColors.Control;
            dataGridViewCellStyle36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle36.NullValue = "0";
            dataGridViewCellStyle36.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunCogWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvOverRunCogWeapons.ColumnHeadersHeight = 25;
            this.dgvOverRunCogWeapons.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOverRunCogWeapons.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn29,
            dataGridViewTextBoxColumn30});
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = SystemColors.Window;
            dataGridViewCellStyle37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = Color.White;
            dataGridViewCellStyle37.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle37.WrapMode = DataGridViewTriState.True;
            this.dgvOverRunCogWeapons.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvOverRunCogWeapons.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOverRunCogWeapons.EnableHeadersVisualStyles = false;
            this.dgvOverRunCogWeapons.Location = new System.Drawing.Point(0, 26);
            this.dgvOverRunCogWeapons.MultiSelect = false;
            this.dgvOverRunCogWeapons.Name = "dgvOverRunCogWeapons";
            this.dgvOverRunCogWeapons.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvOverRunCogWeapons.RowHeadersVisible = false;
            this.dgvOverRunCogWeapons.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOverRunCogWeapons.RowTemplate.Height = 25;
            this.dgvOverRunCogWeapons.ScrollBars = ScrollBars.Vertical;
            this.dgvOverRunCogWeapons.ShowCellErrors = false;
            this.dgvOverRunCogWeapons.ShowCellToolTips = false;
            this.dgvOverRunCogWeapons.ShowEditingIcon = false;
            this.dgvOverRunCogWeapons.ShowRowErrors = false;
            this.dgvOverRunCogWeapons.Size = new System.Drawing.Size(449, 267);
            this.dgvOverRunCogWeapons.TabIndex = 26;
        }

        #endregion
    }

}
