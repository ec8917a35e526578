namespace AfterLife.Editors.GoWJ {
	public partial class frmMain {
		private void InitializeComponentPart4() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
			this.boxSClassStatistics.Controls.Add(this.numSClassSpawns);
			this.boxSClassStatistics.Controls.Add(this.lblSClassSpawns);
			this.boxSClassStatistics.Controls.Add(this.numSClassKills);
			this.boxSClassStatistics.Controls.Add(this.lblSClassKills);
			this.boxSClassStatistics.Location = new System.Drawing.Point(40, 24);
			this.boxSClassStatistics.Name = "boxSClassStatistics";
			this.boxSClassStatistics.Size = new System.Drawing.Size(387, 137);
			this.boxSClassStatistics.TabIndex = 25;
			this.boxSClassStatistics.TabStop = false;
			this.boxSClassStatistics.Text = "Statistics";
			// 
			// dgvSurvivalClassSpecial
			// 
			this.dgvSurvivalClassSpecial.AllowUserToAddRows = false;
			this.dgvSurvivalClassSpecial.AllowUserToDeleteRows = false;
			this.dgvSurvivalClassSpecial.AllowUserToResizeColumns = false;
			this.dgvSurvivalClassSpecial.AllowUserToResizeRows = false;
			this.dgvSurvivalClassSpecial.BackgroundColor = System.Drawing.Color.White;
			this.dgvSurvivalClassSpecial.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvSurvivalClassSpecial.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle81.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle81.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle81.NullValue = "0";
			dataGridViewCellStyle81.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle81.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle81.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSurvivalClassSpecial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle81;
			this.dgvSurvivalClassSpecial.ColumnHeadersHeight = 25;
			this.dgvSurvivalClassSpecial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvSurvivalClassSpecial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
			dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle83.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle83.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle83.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle83.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle83.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSurvivalClassSpecial.DefaultCellStyle = dataGridViewCellStyle83;
			this.dgvSurvivalClassSpecial.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvSurvivalClassSpecial.EnableHeadersVisualStyles = false;
			this.dgvSurvivalClassSpecial.Location = new System.Drawing.Point(4, 57);
			this.dgvSurvivalClassSpecial.MultiSelect = false;
			this.dgvSurvivalClassSpecial.Name = "dgvSurvivalClassSpecial";
			this.dgvSurvivalClassSpecial.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvSurvivalClassSpecial.RowHeadersVisible = false;
			this.dgvSurvivalClassSpecial.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvSurvivalClassSpecial.RowTemplate.Height = 25;
			this.dgvSurvivalClassSpecial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvSurvivalClassSpecial.ShowCellErrors = false;
			this.dgvSurvivalClassSpecial.ShowCellToolTips = false;
			this.dgvSurvivalClassSpecial.ShowEditingIcon = false;
			this.dgvSurvivalClassSpecial.ShowRowErrors = false;
			this.dgvSurvivalClassSpecial.Size = new System.Drawing.Size(379, 75);
			this.dgvSurvivalClassSpecial.TabIndex = 29;
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.Frozen = true;
			this.dataGridViewTextBoxColumn11.HeaderText = "Special";
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.ReadOnly = true;
			this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn11.Width = 269;
			// 
			// dataGridViewTextBoxColumn12
			// 
			dataGridViewCellStyle82.Format = "N0";
			dataGridViewCellStyle82.NullValue = "0";
			this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle82;
			this.dataGridViewTextBoxColumn12.Frozen = true;
			this.dataGridViewTextBoxColumn12.HeaderText = "Value";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn12.Width = 90;
			// 
			// numSClassBattlePointsEarned
			// 
			this.numSClassBattlePointsEarned.Location = new System.Drawing.Point(289, 13);
			this.numSClassBattlePointsEarned.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numSClassBattlePointsEarned.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numSClassBattlePointsEarned.Name = "numSClassBattlePointsEarned";
			this.numSClassBattlePointsEarned.Size = new System.Drawing.Size(90, 20);
			this.numSClassBattlePointsEarned.TabIndex = 28;
			this.numSClassBattlePointsEarned.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblSClassBattlePointsEarned
			// 
			this.lblSClassBattlePointsEarned.AutoSize = true;
			this.lblSClassBattlePointsEarned.Location = new System.Drawing.Point(181, 15);
			this.lblSClassBattlePointsEarned.Name = "lblSClassBattlePointsEarned";
			this.lblSClassBattlePointsEarned.Size = new System.Drawing.Size(106, 13);
			this.lblSClassBattlePointsEarned.TabIndex = 27;
			this.lblSClassBattlePointsEarned.Text = "Battle Points Earned:";
			// 
			// numSClassPlayingTime
			// 
			this.numSClassPlayingTime.Location = new System.Drawing.Point(289, 34);
			this.numSClassPlayingTime.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numSClassPlayingTime.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numSClassPlayingTime.Name = "numSClassPlayingTime";
			this.numSClassPlayingTime.Size = new System.Drawing.Size(90, 20);
			this.numSClassPlayingTime.TabIndex = 26;
			this.numSClassPlayingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblSClassPlayingTime
			// 
			this.lblSClassPlayingTime.AutoSize = true;
			this.lblSClassPlayingTime.Location = new System.Drawing.Point(166, 36);
			this.lblSClassPlayingTime.Name = "lblSClassPlayingTime";
			this.lblSClassPlayingTime.Size = new System.Drawing.Size(121, 13);
			this.lblSClassPlayingTime.TabIndex = 25;
			this.lblSClassPlayingTime.Text = "Playing Time (Seconds):";
			// 
			// numSClassSpawns
			// 
			this.numSClassSpawns.Location = new System.Drawing.Point(56, 34);
			this.numSClassSpawns.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numSClassSpawns.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numSClassSpawns.Name = "numSClassSpawns";
			this.numSClassSpawns.Size = new System.Drawing.Size(90, 20);
			this.numSClassSpawns.TabIndex = 24;
			this.numSClassSpawns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblSClassSpawns
			// 
			this.lblSClassSpawns.AutoSize = true;
			this.lblSClassSpawns.Location = new System.Drawing.Point(6, 36);
			this.lblSClassSpawns.Name = "lblSClassSpawns";
			this.lblSClassSpawns.Size = new System.Drawing.Size(48, 13);
			this.lblSClassSpawns.TabIndex = 23;
			this.lblSClassSpawns.Text = "Spawns:";
			// 
			// numSClassKills
			// 
			this.numSClassKills.Location = new System.Drawing.Point(56, 13);
			this.numSClassKills.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numSClassKills.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numSClassKills.Name = "numSClassKills";
			this.numSClassKills.Size = new System.Drawing.Size(90, 20);
			this.numSClassKills.TabIndex = 22;
			this.numSClassKills.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblSClassKills
			// 
			this.lblSClassKills.AutoSize = true;
			this.lblSClassKills.Location = new System.Drawing.Point(26, 15);
			this.lblSClassKills.Name = "lblSClassKills";
			this.lblSClassKills.Size = new System.Drawing.Size(28, 13);
			this.lblSClassKills.TabIndex = 21;
			this.lblSClassKills.Text = "Kills:";
			// 
			// lblSurvivalClass
			// 
			this.lblSurvivalClass.AutoSize = true;
			this.lblSurvivalClass.Location = new System.Drawing.Point(3, 4);
			this.lblSurvivalClass.Name = "lblSurvivalClass";
			this.lblSurvivalClass.Size = new System.Drawing.Size(35, 13);
			this.lblSurvivalClass.TabIndex = 24;
			this.lblSurvivalClass.Text = "Class:";
			// 
			// cboSurvivalClass
			// 
			this.cboSurvivalClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSurvivalClass.FormattingEnabled = true;
			this.cboSurvivalClass.Items.AddRange(new object[] {
            "Engineer",
            "Medic",
            "Scout",
            "Soldier"});
			this.cboSurvivalClass.Location = new System.Drawing.Point(40, 2);
			this.cboSurvivalClass.Name = "cboSurvivalClass";
			this.cboSurvivalClass.Size = new System.Drawing.Size(387, 21);
			this.cboSurvivalClass.TabIndex = 23;
			this.cboSurvivalClass.SelectedIndexChanged += new System.EventHandler(this.cboSClass_SelectedIndexChanged);
			this.cboSurvivalClass.Enter += new System.EventHandler(this.cboSClass_Enter);
			// 
			// dgvSurvivalEnemies
			// 
			this.dgvSurvivalEnemies.AllowUserToAddRows = false;
			this.dgvSurvivalEnemies.AllowUserToDeleteRows = false;
			this.dgvSurvivalEnemies.AllowUserToResizeColumns = false;
			this.dgvSurvivalEnemies.AllowUserToResizeRows = false;
			this.dgvSurvivalEnemies.BackgroundColor = System.Drawing.Color.White;
			this.dgvSurvivalEnemies.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvSurvivalEnemies.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle65.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle65.NullValue = "0";
			dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSurvivalEnemies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle65;
			this.dgvSurvivalEnemies.ColumnHeadersHeight = 25;
			this.dgvSurvivalEnemies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvSurvivalEnemies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
			dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle67.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle67.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSurvivalEnemies.DefaultCellStyle = dataGridViewCellStyle67;
			this.dgvSurvivalEnemies.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvSurvivalEnemies.EnableHeadersVisualStyles = false;
			this.dgvSurvivalEnemies.Location = new System.Drawing.Point(0, 173);
			this.dgvSurvivalEnemies.MultiSelect = false;
			this.dgvSurvivalEnemies.Name = "dgvSurvivalEnemies";
			this.dgvSurvivalEnemies.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvSurvivalEnemies.RowHeadersVisible = false;
			this.dgvSurvivalEnemies.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvSurvivalEnemies.RowTemplate.Height = 25;
			this.dgvSurvivalEnemies.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvSurvivalEnemies.ShowCellErrors = false;
			this.dgvSurvivalEnemies.ShowCellToolTips = false;
			this.dgvSurvivalEnemies.ShowEditingIcon = false;
			this.dgvSurvivalEnemies.ShowRowErrors = false;
			this.dgvSurvivalEnemies.Size = new System.Drawing.Size(458, 150);
			this.dgvSurvivalEnemies.TabIndex = 22;
			this.dgvSurvivalEnemies.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSurvivalEnemies_CellValueChanged);
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.Frozen = true;
			this.dataGridViewTextBoxColumn7.HeaderText = "Enemy";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.ReadOnly = true;
			this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn7.Width = 350;
			// 
			// dataGridViewTextBoxColumn8
			// 
			dataGridViewCellStyle66.Format = "N0";
			dataGridViewCellStyle66.NullValue = "0";
			this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle66;
			this.dataGridViewTextBoxColumn8.Frozen = true;
			this.dataGridViewTextBoxColumn8.HeaderText = "Kills";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn8.Width = 90;
			// 
			// tabPage21
			// 
			this.tabPage21.Controls.Add(this.dgvSurvivalWeapons);
			this.tabPage21.Controls.Add(this.lblSurvivalWeapons);
			this.tabPage21.Controls.Add(this.cboSurvivalWeapons);
			this.tabPage21.Location = new System.Drawing.Point(4, 22);
			this.tabPage21.Name = "tabPage21";
			this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage21.Size = new System.Drawing.Size(460, 324);
			this.tabPage21.TabIndex = 4;
			this.tabPage21.Text = "Weapons";
			this.tabPage21.UseVisualStyleBackColor = true;
			// 
			// dgvSurvivalWeapons
			// 
			this.dgvSurvivalWeapons.AllowUserToAddRows = false;
			this.dgvSurvivalWeapons.AllowUserToDeleteRows = false;
			this.dgvSurvivalWeapons.AllowUserToResizeColumns = false;
			this.dgvSurvivalWeapons.AllowUserToResizeRows = false;
			this.dgvSurvivalWeapons.BackgroundColor = System.Drawing.Color.White;
			this.dgvSurvivalWeapons.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvSurvivalWeapons.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle85.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle85.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle85.NullValue = "0";
			dataGridViewCellStyle85.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle85.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle85.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSurvivalWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle85;
			this.dgvSurvivalWeapons.ColumnHeadersHeight = 25;
			this.dgvSurvivalWeapons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvSurvivalWeapons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28});
			dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle87.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle87.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle87.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle87.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle87.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSurvivalWeapons.DefaultCellStyle = dataGridViewCellStyle87;
			this.dgvSurvivalWeapons.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvSurvivalWeapons.EnableHeadersVisualStyles = false;
			this.dgvSurvivalWeapons.Location = new System.Drawing.Point(0, 26);
			this.dgvSurvivalWeapons.MultiSelect = false;
			this.dgvSurvivalWeapons.Name = "dgvSurvivalWeapons";
			this.dgvSurvivalWeapons.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvSurvivalWeapons.RowHeadersVisible = false;
			this.dgvSurvivalWeapons.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvSurvivalWeapons.RowTemplate.Height = 25;
			this.dgvSurvivalWeapons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvSurvivalWeapons.ShowCellErrors = false;
			this.dgvSurvivalWeapons.ShowCellToolTips = false;
			this.dgvSurvivalWeapons.ShowEditingIcon = false;
			this.dgvSurvivalWeapons.ShowRowErrors = false;
			this.dgvSurvivalWeapons.Size = new System.Drawing.Size(458, 297);
			this.dgvSurvivalWeapons.TabIndex = 23;
			this.dgvSurvivalWeapons.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSurvivalWeapons_CellValueChanged);
			// 
			// dataGridViewTextBoxColumn27
			// 
			this.dataGridViewTextBoxColumn27.Frozen = true;
			this.dataGridViewTextBoxColumn27.HeaderText = "Statistic";
			this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
			this.dataGridViewTextBoxColumn27.ReadOnly = true;
			this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn27.Width = 350;
			// 
			// dataGridViewTextBoxColumn28
			// 
			dataGridViewCellStyle86.Format = "N0";
			dataGridViewCellStyle86.NullValue = "0";
			this.dataGridViewTextBoxColumn28.DefaultCellStyle = dataGridViewCellStyle86;
			this.dataGridViewTextBoxColumn28.Frozen = true;
			this.dataGridViewTextBoxColumn28.HeaderText = "Value";
			this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
			this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn28.Width = 90;
			// 
			// lblSurvivalWeapons
			// 
			this.lblSurvivalWeapons.AutoSize = true;
			this.lblSurvivalWeapons.Location = new System.Drawing.Point(3, 6);
			this.lblSurvivalWeapons.Name = "lblSurvivalWeapons";
			this.lblSurvivalWeapons.Size = new System.Drawing.Size(51, 13);
			this.lblSurvivalWeapons.TabIndex = 16;
			this.lblSurvivalWeapons.Text = "Weapon:";
			// 
			// cboSurvivalWeapons
			// 
			this.cboSurvivalWeapons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSurvivalWeapons.FormattingEnabled = true;
			this.cboSurvivalWeapons.Location = new System.Drawing.Point(56, 2);
			this.cboSurvivalWeapons.Name = "cboSurvivalWeapons";
			this.cboSurvivalWeapons.Size = new System.Drawing.Size(125, 21);
			this.cboSurvivalWeapons.TabIndex = 15;
			this.cboSurvivalWeapons.SelectedIndexChanged += new System.EventHandler(this.cboSurvivalWeapons_Weapon_SelectedIndexChanged);
			this.cboSurvivalWeapons.Enter += new System.EventHandler(this.cboSurvivalWeapons_Weapon_Enter);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.lblUnlockables);
			this.tabPage7.Controls.Add(this.cmdUnlock);
			this.tabPage7.Controls.Add(this.cboUnlockables);
			this.tabPage7.Controls.Add(this.dgvUnlockables);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(468, 352);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "Unlockables";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// lblUnlockables
			// 
			this.lblUnlockables.AutoSize = true;
			this.lblUnlockables.Location = new System.Drawing.Point(3, 6);
			this.lblUnlockables.Name = "lblUnlockables";
			this.lblUnlockables.Size = new System.Drawing.Size(69, 13);
			this.lblUnlockables.TabIndex = 14;
			this.lblUnlockables.Text = "Unlockables:";
			// 
			// cmdUnlock
			// 
			this.cmdUnlock.Location = new System.Drawing.Point(201, 1);
			this.cmdUnlock.Name = "cmdUnlock";
			this.cmdUnlock.Size = new System.Drawing.Size(266, 23);
			this.cmdUnlock.TabIndex = 13;
			this.cmdUnlock.Text = "Unlock";
			this.cmdUnlock.UseVisualStyleBackColor = true;
			this.cmdUnlock.Click += new System.EventHandler(this.cmdUnlock_Click);
			// 
			// cboUnlockables
			// 
			this.cboUnlockables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnlockables.FormattingEnabled = true;
			this.cboUnlockables.Items.AddRange(new object[] {
            "Character",
            "Character Skins",
            "Weapon Skins"});
			this.cboUnlockables.Location = new System.Drawing.Point(74, 2);
			this.cboUnlockables.Name = "cboUnlockables";
			this.cboUnlockables.Size = new System.Drawing.Size(125, 21);
			this.cboUnlockables.TabIndex = 12;
			this.cboUnlockables.SelectedIndexChanged += new System.EventHandler(this.cboUnlockables_SelectedIndexChanged);
			// 
			// dgvUnlockables
			// 
			this.dgvUnlockables.AllowUserToAddRows = false;
			this.dgvUnlockables.AllowUserToDeleteRows = false;
			this.dgvUnlockables.AllowUserToResizeColumns = false;
			this.dgvUnlockables.AllowUserToResizeRows = false;
			this.dgvUnlockables.BackgroundColor = System.Drawing.Color.White;
			this.dgvUnlockables.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvUnlockables.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle57.NullValue = "0";
			dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvUnlockables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle57;
			this.dgvUnlockables.ColumnHeadersHeight = 25;
			this.dgvUnlockables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvUnlockables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn1});
			dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle59.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle59.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle59.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle59.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvUnlockables.DefaultCellStyle = dataGridViewCellStyle59;
			this.dgvUnlockables.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvUnlockables.EnableHeadersVisualStyles = false;
			this.dgvUnlockables.Location = new System.Drawing.Point(0, 26);
			this.dgvUnlockables.MultiSelect = false;
			this.dgvUnlockables.Name = "dgvUnlockables";
			this.dgvUnlockables.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvUnlockables.RowHeadersVisible = false;
			this.dgvUnlockables.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvUnlockables.RowTemplate.Height = 25;
			this.dgvUnlockables.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvUnlockables.ShowCellErrors = false;
			this.dgvUnlockables.ShowCellToolTips = false;
			this.dgvUnlockables.ShowEditingIcon = false;
			this.dgvUnlockables.ShowRowErrors = false;
			this.dgvUnlockables.Size = new System.Drawing.Size(466, 325);
			this.dgvUnlockables.TabIndex = 1;
			this.dgvUnlockables.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUnlockables_CellValueChanged);
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle58.Format = "N0";
			dataGridViewCellStyle58.NullValue = false;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle58;
			this.dataGridViewTextBoxColumn2.Frozen = true;
			this.dataGridViewTextBoxColumn2.HeaderText = "";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn2.Width = 32;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.Frozen = true;
			this.dataGridViewTextBoxColumn1.HeaderText = "Unlockable";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn1.Width = 416;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.boxMedals);
			this.tabPage2.Controls.Add(this.dgvRibbons);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(468, 352);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Ribbons | Medals";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// boxMedals
			// 
			this.boxMedals.BackColor = System.Drawing.Color.Transparent;
			this.boxMedals.Controls.Add(this.lblMedalProgress);
			this.boxMedals.Controls.Add(this.lblMedalDescriptionContent);
			this.boxMedals.Controls.Add(this.cboMedal);
			this.boxMedals.Controls.Add(this.lblMedalAmount);
			this.boxMedals.Controls.Add(this.lblMedalDescription);
			this.boxMedals.Controls.Add(this.numMedalAmount);
			this.boxMedals.Controls.Add(this.trackBarMedal);
			this.boxMedals.Controls.Add(this.lblMedal);
			this.boxMedals.Location = new System.Drawing.Point(0, 232);
			this.boxMedals.Name = "boxMedals";
			this.boxMedals.Size = new System.Drawing.Size(466, 120);
			this.boxMedals.TabIndex = 13;
			this.boxMedals.TabStop = false;
			this.boxMedals.Text = "Medals";
			// 
			// lblMedalProgress
			// 
			this.lblMedalProgress.AutoSize = true;
			this.lblMedalProgress.Location = new System.Drawing.Point(93, 86);
			this.lblMedalProgress.Name = "lblMedalProgress";
			this.lblMedalProgress.Size = new System.Drawing.Size(43, 13);
			this.lblMedalProgress.TabIndex = 14;
			this.lblMedalProgress.Text = "Locked";
			// 
			// lblMedalDescriptionContent
			// 
			this.lblMedalDescriptionContent.AutoSize = true;
			this.lblMedalDescriptionContent.Location = new System.Drawing.Point(85, 44);
			this.lblMedalDescriptionContent.Name = "lblMedalDescriptionContent";
			this.lblMedalDescriptionContent.Size = new System.Drawing.Size(10, 13);
			this.lblMedalDescriptionContent.TabIndex = 13;
			this.lblMedalDescriptionContent.Text = "-";
			// 
			// cboMedal
			// 
			this.cboMedal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMedal.FormattingEnabled = true;
			this.cboMedal.Location = new System.Drawing.Point(87, 15);
			this.cboMedal.Name = "cboMedal";
			this.cboMedal.Size = new System.Drawing.Size(171, 21);
			this.cboMedal.TabIndex = 10;
			this.cboMedal.SelectedIndexChanged += new System.EventHandler(this.cboMedal_SelectedIndexChanged);
			this.cboMedal.Enter += new System.EventHandler(this.cboMedal_Enter);
			// 
			// lblMedalAmount
			// 
			this.lblMedalAmount.AutoSize = true;
			this.lblMedalAmount.Location = new System.Drawing.Point(269, 18);
			this.lblMedalAmount.Name = "lblMedalAmount";
			this.lblMedalAmount.Size = new System.Drawing.Size(46, 13);
			this.lblMedalAmount.TabIndex = 12;
			this.lblMedalAmount.Text = "Amount:";
			// 
			// lblMedalDescription
			// 
			this.lblMedalDescription.AutoSize = true;
			this.lblMedalDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMedalDescription.Location = new System.Drawing.Point(22, 44);
			this.lblMedalDescription.Name = "lblMedalDescription";
			this.lblMedalDescription.Size = new System.Drawing.Size(63, 13);
			this.lblMedalDescription.TabIndex = 7;
			this.lblMedalDescription.Text = "Description:";
			// 
			// numMedalAmount
			// 
			this.numMedalAmount.Location = new System.Drawing.Point(317, 16);
			this.numMedalAmount.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numMedalAmount.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numMedalAmount.Name = "numMedalAmount";
			this.numMedalAmount.Size = new System.Drawing.Size(113, 20);
			this.numMedalAmount.TabIndex = 11;
			this.numMedalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// trackBarMedal
			// 
			this.trackBarMedal.BackColor = System.Drawing.Color.White;
			this.trackBarMedal.LargeChange = 1;
			this.trackBarMedal.Location = new System.Drawing.Point(88, 62);
			this.trackBarMedal.Maximum = 4;
			this.trackBarMedal.Name = "trackBarMedal";
			this.trackBarMedal.Size = new System.Drawing.Size(369, 45);
			this.trackBarMedal.TabIndex = 8;
			this.trackBarMedal.Scroll += new System.EventHandler(this.trackBarMedal_Scroll);
			// 
			// lblMedal
			// 
			this.lblMedal.AutoSize = true;
			this.lblMedal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMedal.Location = new System.Drawing.Point(46, 18);
			this.lblMedal.Name = "lblMedal";
			this.lblMedal.Size = new System.Drawing.Size(39, 13);
			this.lblMedal.TabIndex = 9;
			this.lblMedal.Text = "Medal:";
			// 
			// dgvRibbons
			// 
			this.dgvRibbons.AllowUserToAddRows = false;
			this.dgvRibbons.AllowUserToDeleteRows = false;
			this.dgvRibbons.AllowUserToResizeColumns = false;
			this.dgvRibbons.AllowUserToResizeRows = false;
			this.dgvRibbons.BackgroundColor = System.Drawing.Color.White;
			this.dgvRibbons.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvRibbons.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle93.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle93.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle93.NullValue = "0";
			dataGridViewCellStyle93.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle93.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle93.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRibbons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle93;
			this.dgvRibbons.ColumnHeadersHeight = 25;
			this.dgvRibbons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvRibbons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnRibbon,
            this.columnRibbonAmount});
			dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle95.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle95.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle95.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle95.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle95.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRibbons.DefaultCellStyle = dataGridViewCellStyle95;
			this.dgvRibbons.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvRibbons.EnableHeadersVisualStyles = false;
			this.dgvRibbons.Location = new System.Drawing.Point(0, 2);
			this.dgvRibbons.MultiSelect = false;
			this.dgvRibbons.Name = "dgvRibbons";
			this.dgvRibbons.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvRibbons.RowHeadersVisible = false;
			this.dgvRibbons.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvRibbons.RowTemplate.Height = 40;
			this.dgvRibbons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvRibbons.ShowCellErrors = false;
			this.dgvRibbons.ShowCellToolTips = false;
			this.dgvRibbons.ShowEditingIcon = false;
			this.dgvRibbons.ShowRowErrors = false;
			this.dgvRibbons.Size = new System.Drawing.Size(466, 225);
			this.dgvRibbons.TabIndex = 0;
			this.dgvRibbons.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRibbons_CellValueChanged);
			// 
			// columnRibbon
			// 
			this.columnRibbon.Frozen = true;
			this.columnRibbon.HeaderText = "Ribbon";
			this.columnRibbon.Name = "columnRibbon";
			this.columnRibbon.ReadOnly = true;
			this.columnRibbon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.columnRibbon.Width = 358;
			// 
			// columnRibbonAmount
			// 
			dataGridViewCellStyle96.Format = "N0";
			dataGridViewCellStyle96.NullValue = "0";
			this.columnRibbonAmount.DefaultCellStyle = dataGridViewCellStyle96;
			this.columnRibbonAmount.Frozen = true;
			this.columnRibbonAmount.HeaderText = "Amount";
			this.columnRibbonAmount.Name = "columnRibbonAmount";
			this.columnRibbonAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.columnRibbonAmount.Width = 90;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(481, 407);
			this.Controls.Add(this.tabMain);
			this.Controls.Add(this.mnuMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.mnuMain;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.Text = "Gears of War: Judgment (Player Data)";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.tabMain.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDoubleXPTickets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numXP)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCampaignMainStats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCampaignSectionsPlayedNoReloading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCampaignObjectsManipulated)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCampaignSectionsPlayed)).EndInit();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCampaignWeapons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCampaignEnemies)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.tabControl6.ResumeLayout(false);
			this.tabPage23.ResumeLayout(false);
			this.tabPage23.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvVersusMainStats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVersusMatchesPlayed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVersusTotalScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVersusMatchMVPs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVersusMatchesLost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVersusMatchesWon)).EndInit();
			this.tabPage24.ResumeLayout(false);
			this.tabPage24.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvVersusWeapons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvVersusModes)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabControl3.ResumeLayout(false);
			this.tabPage14.ResumeLayout(false);
			this.tabPage14.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunMainStats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunBattlePointsEarned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesDrawn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchMVPs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesLost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesWon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesPlayed)).EndInit();
			this.tabPage13.ResumeLayout(false);
			this.tabControl4.ResumeLayout(false);
			this.tabPage12.ResumeLayout(false);
			this.tabPage12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunCogMainStats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunCogBattlePointsEarned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunCogObjectivesDefended)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunCogObjectivesLost)).EndInit();
			this.tabPage16.ResumeLayout(false);
			this.tabPage16.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunCogEnemies)).EndInit();
			this.boxOClassStatistics.ResumeLayout(false);
			this.boxOClassStatistics.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOClassSpecial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOClassBattlePointsEarned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOClassPlayingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOClassSpawns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOClassKills)).EndInit();
			this.tabPage17.ResumeLayout(false);
			this.tabPage17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunCogWeapons)).EndInit();
			this.tabPage15.ResumeLayout(false);
			this.tabControl5.ResumeLayout(false);
			this.tabPage18.ResumeLayout(false);
			this.tabPage18.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustSentriesDestroyed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustTurretsDestroyed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustBarriersDestroyed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustGeneratorsDestroyed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustEHoleCapsDestroyed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustBattlePointsSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustMainStats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustsBattlePointsEarned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustObjectivesDestroyed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustFortificationsDestroyed)).EndInit();
			this.tabPage19.ResumeLayout(false);
			this.tabPage19.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustEnemies)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustSpecialStat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustBattlePointsEarned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustPlayingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustSpawns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustKills)).EndInit();
			this.tabPage20.ResumeLayout(false);
			this.tabPage20.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustWeapons)).EndInit();
			this.tabPage6.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage11.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSurvivalMatchesPlayed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSurvivalObjectivesLost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSurvivalObjectivesDefended)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSurvivalMatchesWon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSurvivalMatchesLost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSurvivalBattlePointsEarned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSurvivalWavesCompleted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalMainStats)).EndInit();
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.boxSClassStatistics.ResumeLayout(false);
			this.boxSClassStatistics.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalClassSpecial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSClassBattlePointsEarned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSClassPlayingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSClassSpawns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSClassKills)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalEnemies)).EndInit();
			this.tabPage21.ResumeLayout(false);
			this.tabPage21.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalWeapons)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvUnlockables)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.boxMedals.ResumeLayout(false);
			this.boxMedals.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMedalAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMedal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvRibbons)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
