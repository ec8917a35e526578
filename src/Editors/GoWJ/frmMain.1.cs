/*
 * Declares every control of the editor window and builds the first part of its layout. That part
 * is a File menu (Load, Save, Close), a Tools menu (Decrypt, Encrypt), a seven-page main tab
 * control, the Player page, both Campaign sub-pages and the start of the Versus main page. Each
 * control is created by its field initializer, so it already exists when the constructor calls
 * InitializeComponent, which only sets properties, nests controls and hooks events. Layout is
 * suspended and the numeric, trackbar and grid controls enter BeginInit before any property is
 * set. InitializeComponent then hands over to Part2, Part3 and Part4 in that order. The main tabs
 * and Save start disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AfterLife.Editors.GoWJ
{
    public partial class frmMain : Form
    {
        #region Fields

        /// <summary>
        /// Assigned a new Container at the start of InitializeComponent, so it is null only between
        /// field initialization and that call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Neither the constructor nor InitializeComponent assigns it, so it is null right after
        /// construction.
        /// </summary>
        private PlayerData data;
        /// <summary>
        /// Top menu bar at (0, 0), 481 by 24, holding File then Tools.
        /// </summary>
        private MenuStrip mnuMain = new MenuStrip();
        /// <summary>
        /// Decrypt and Encrypt sit under Tools, have no image, and each raises its own Click
        /// handler.
        /// </summary>
        private ToolStripMenuItem decryptToolStripMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem encryptToolStripMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem mnuClose = new ToolStripMenuItem();
        /// <summary>
        /// Holds Load, Save and Close in that order, each with an image from the application
        /// resources and its own Click handler.
        /// </summary>
        private ToolStripMenuItem mnuFile = new ToolStripMenuItem();
        private ToolStripMenuItem mnuLoad = new ToolStripMenuItem();
        /// <summary>
        /// Starts with Enabled false, so Save can't be chosen until other code enables it.
        /// </summary>
        private ToolStripMenuItem mnuSave = new ToolStripMenuItem();
        private ToolStripMenuItem mnuTools = new ToolStripMenuItem();
        /// <summary>
        /// Sits inside the Campaign page at (0, 2), 468 by 350, and holds Main (tabPage8) and
        /// Enemies | Weapons (tabPage9).
        /// </summary>
        private TabControl tabControl1 = new TabControl();
        private TabControl tabControl2 = new TabControl();
        private TabControl tabControl3 = new TabControl();
        private TabControl tabControl4 = new TabControl();
        private TabControl tabControl5 = new TabControl();
        /// <summary>
        /// Sits inside the Versus page with the same size and position as the campaign tabs,
        /// holding tabPage23 (Main) and tabPage24.
        /// </summary>
        private TabControl tabControl6 = new TabControl();
        /// <summary>
        /// Holds tabPage1 to tabPage7 in that order, so index 0 is Player, 2 is Campaign and 3 is
        /// Versus. It starts with Enabled false, which also disables every control on every page.
        /// </summary>
        private TabControl tabMain = new TabControl();
        /// <summary>
        /// The Player page, holding the XP and Double XP Tickets up-downs with their labels.
        /// </summary>
        private TabPage tabPage1 = new TabPage();
        private TabPage tabPage2 = new TabPage();
        private TabPage tabPage3 = new TabPage();
        private TabPage tabPage4 = new TabPage();
        private TabPage tabPage5 = new TabPage();
        private TabPage tabPage6 = new TabPage();
        private TabPage tabPage7 = new TabPage();
        /// <summary>
        /// Campaign Main page: three up-downs at y 6, 32 and 58 above a statistics grid that starts
        /// at y 98 and runs 225 high to the bottom edge.
        /// </summary>
        private TabPage tabPage8 = new TabPage();
        /// <summary>
        /// Campaign Enemies | Weapons page: an enemy grid 150 high at the top, a weapon picker at y
        /// 154, and a weapon grid from y 178 to the page bottom (178 + 146 = 324).
        /// </summary>
        private TabPage tabPage9 = new TabPage();
        private TabPage tabPage10 = new TabPage();
        private TabPage tabPage11 = new TabPage();
        private TabPage tabPage12 = new TabPage();
        private TabPage tabPage13 = new TabPage();
        private TabPage tabPage14 = new TabPage();
        private TabPage tabPage15 = new TabPage();
        private TabPage tabPage16 = new TabPage();
        private TabPage tabPage17 = new TabPage();
        private TabPage tabPage18 = new TabPage();
        private TabPage tabPage19 = new TabPage();
        private TabPage tabPage20 = new TabPage();
        private TabPage tabPage21 = new TabPage();
        private TabPage tabPage23 = new TabPage();
        private TabPage tabPage24 = new TabPage();
        private GroupBox boxMedals = new GroupBox();
        private GroupBox boxOClassStatistics = new GroupBox();
        private GroupBox boxSClassStatistics = new GroupBox();
        private GroupBox groupBox1 = new GroupBox();
        private GroupBox groupBox3 = new GroupBox();
        private Label cboOverRunLocustBattlePointsEarned = new Label();
        private Label cboOverRunLocustKills = new Label();
        private Label cboOverRunLocustPlayingTime = new Label();
        private Label cboOverRunLocustSpawns = new Label();
        private Label label18 = new Label();
        private Label lblCampaignObjectsManipulated = new Label();
        private Label lblCampaignSectionsPlayed = new Label();
        /// <summary>
        /// The three campaign labels are AutoSize and end at the same x, just before the up-downs
        /// at x 186: 98 + 86, 78 + 106 and 6 + 178 all give 184.
        /// </summary>
        private Label lblCampaignSectionsPlayedNoReloading = new Label();
        private Label lblCampaignWeapons = new Label();
        /// <summary>
        /// Starts at x 6 and is 98 wide, ending at 104, two pixels before numDoubleXPTickets at x
        /// 106.
        /// </summary>
        private Label lblDoubleXPTickets = new Label();
        private Label lblLocust = new Label();
        private Label lblMedal = new Label();
        private Label lblMedalAmount = new Label();
        private Label lblMedalDescription = new Label();
        private Label lblMedalDescriptionContent = new Label();
        private Label lblMedalProgress = new Label();
        private Label lblOClass = new Label();
        private Label lblOClassBattlePointsEarned = new Label();
        private Label lblOClassKills = new Label();
        private Label lblOClassPlayingTime = new Label();
        private Label lblOClassSpawns = new Label();
        private Label lblOverRunBattlePointsEarned = new Label();
        private Label lblOverRunCogBattlePointsEarned = new Label();
        private Label lblOverRunCogObjectivesDefended = new Label();
        private Label lblOverRunCogObjectivesLost = new Label();
        private Label lblOverRunCogWeapons_Weapon = new Label();
        private Label lblOverRunLocustWeapons_Weapon = new Label();
        private Label lblOverRunMatchMVPs = new Label();
        private Label lblOverRunMatchesDrawn = new Label();
        private Label lblOverRunMatchesLost = new Label();
        private Label lblOverRunMatchesPlayed = new Label();
        private Label lblOverRunMatchesWon = new Label();
        private Label lblSClassBattlePointsEarned = new Label();
        private Label lblSClassKills = new Label();
        private Label lblSClassPlayingTime = new Label();
        private Label lblSClassSpawns = new Label();
        private Label lblSurvivalBattlePointsEarned = new Label();
        private Label lblSurvivalClass = new Label();
        private Label lblSurvivalMatchesLost = new Label();
        private Label lblSurvivalMatchesPlayed = new Label();
        private Label lblSurvivalMatchesWon = new Label();
        private Label lblSurvivalObjectivesDefended = new Label();
        private Label lblSurvivalObjectivesLost = new Label();
        private Label lblSurvivalWavesCompleted = new Label();
        private Label lblSurvivalWeapons = new Label();
        private Label lblUnlockables = new Label();
        private Label lblVersusMatchMVPs = new Label();
        private Label lblVersusMatchesLost = new Label();
        private Label lblVersusMatchesPlayed = new Label();
        private Label lblVersusMatchesWon = new Label();
        private Label lblVersusModes = new Label();
        private Label lblVersusTotalScore = new Label();
        private Label lblVersusWeapons = new Label();
        /// <summary>
        /// Placed at x 77 with width 24, so it ends at 101, near numXP at x 106 and right-aligned
        /// with the Double XP label below.
        /// </summary>
        private Label lblXP = new Label();
        private Label lvlOverRunLocustBarriersDestroyed = new Label();
        private Label lvlOverRunLocustBattlePointsEarned = new Label();
        private Label lvlOverRunLocustBattlePointsSpent = new Label();
        private Label lvlOverRunLocustEHoleCapsDestroyed = new Label();
        private Label lvlOverRunLocustFortificationsDestroyed = new Label();
        private Label lvlOverRunLocustGeneratorsDestroyed = new Label();
        private Label lvlOverRunLocustObjectivesDestroyed = new Label();
        private Label lvlOverRunLocustSentriesDestroyed = new Label();
        private Label lvlOverRunLocustTurretsDestroyed = new Label();
        /// <summary>
        /// Each up-down configured in InitializeComponent spans the whole Int32 range. Maximum is
        /// decimal {int.MaxValue, 0, 0, 0} = 2147483647. Minimum takes int.MinValue as its low bits
        /// (2147483648 unsigned) and int.MinValue as flags, which sets the sign bit and gives
        /// -2147483648.
        /// </summary>
        private NumericUpDown numCampaignObjectsManipulated = new NumericUpDown();
        private NumericUpDown numCampaignSectionsPlayed = new NumericUpDown();
        private NumericUpDown numCampaignSectionsPlayedNoReloading = new NumericUpDown();
        private NumericUpDown numDoubleXPTickets = new NumericUpDown();
        private NumericUpDown numMedalAmount = new NumericUpDown();
        private NumericUpDown numOClassBattlePointsEarned = new NumericUpDown();
        private NumericUpDown numOClassKills = new NumericUpDown();
        private NumericUpDown numOClassPlayingTime = new NumericUpDown();
        private NumericUpDown numOClassSpawns = new NumericUpDown();
        private NumericUpDown numOverRunBattlePointsEarned = new NumericUpDown();
        private NumericUpDown numOverRunCogBattlePointsEarned = new NumericUpDown();
        private NumericUpDown numOverRunCogObjectivesDefended = new NumericUpDown();
        private NumericUpDown numOverRunCogObjectivesLost = new NumericUpDown();
        private NumericUpDown numOverRunLocustBarriersDestroyed = new NumericUpDown();
        private NumericUpDown numOverRunLocustBattlePointsEarned = new NumericUpDown();
        private NumericUpDown numOverRunLocustBattlePointsSpent = new NumericUpDown();
        private NumericUpDown numOverRunLocustEHoleCapsDestroyed = new NumericUpDown();
        private NumericUpDown numOverRunLocustFortificationsDestroyed = new NumericUpDown();
        private NumericUpDown numOverRunLocustGeneratorsDestroyed = new NumericUpDown();
        private NumericUpDown numOverRunLocustKills = new NumericUpDown();
        private NumericUpDown numOverRunLocustObjectivesDestroyed = new NumericUpDown();
        private NumericUpDown numOverRunLocustPlayingTime = new NumericUpDown();
        private NumericUpDown numOverRunLocustSentriesDestroyed = new NumericUpDown();
        private NumericUpDown numOverRunLocustSpawns = new NumericUpDown();
        private NumericUpDown numOverRunLocustTurretsDestroyed = new NumericUpDown();
        private NumericUpDown numOverRunLocustsBattlePointsEarned = new NumericUpDown();
        private NumericUpDown numOverRunMatchMVPs = new NumericUpDown();
        private NumericUpDown numOverRunMatchesDrawn = new NumericUpDown();
        private NumericUpDown numOverRunMatchesLost = new NumericUpDown();
        private NumericUpDown numOverRunMatchesPlayed = new NumericUpDown();
        private NumericUpDown numOverRunMatchesWon = new NumericUpDown();
        private NumericUpDown numSClassBattlePointsEarned = new NumericUpDown();
        private NumericUpDown numSClassKills = new NumericUpDown();
        private NumericUpDown numSClassPlayingTime = new NumericUpDown();
        private NumericUpDown numSClassSpawns = new NumericUpDown();
        private NumericUpDown numSurvivalBattlePointsEarned = new NumericUpDown();
        private NumericUpDown numSurvivalMatchesLost = new NumericUpDown();
        private NumericUpDown numSurvivalMatchesPlayed = new NumericUpDown();
        private NumericUpDown numSurvivalMatchesWon = new NumericUpDown();
        private NumericUpDown numSurvivalObjectivesDefended = new NumericUpDown();
        private NumericUpDown numSurvivalObjectivesLost = new NumericUpDown();
        private NumericUpDown numSurvivalWavesCompleted = new NumericUpDown();
        private NumericUpDown numVersusMatchMVPs = new NumericUpDown();
        private NumericUpDown numVersusMatchesLost = new NumericUpDown();
        private NumericUpDown numVersusMatchesPlayed = new NumericUpDown();
        private NumericUpDown numVersusMatchesWon = new NumericUpDown();
        private NumericUpDown numVersusTotalScore = new NumericUpDown();
        private NumericUpDown numXP = new NumericUpDown();
        private NumericUpDown numericUpDown5 = new NumericUpDown();
        /// <summary>
        /// DropDownList style lets the user pick only an existing item, never type one. Both
        /// SelectedIndexChanged and Enter are handled.
        /// </summary>
        private ComboBox cboCampaignWeapons = new ComboBox();
        private ComboBox cboMedal = new ComboBox();
        private ComboBox cboOClass = new ComboBox();
        private ComboBox cboOverRunCogWeapons_Weapon = new ComboBox();
        private ComboBox cboOverRunLocust = new ComboBox();
        private ComboBox cboOverRunLocustWeapons_Weapon = new ComboBox();
        private ComboBox cboSurvivalClass = new ComboBox();
        private ComboBox cboSurvivalWeapons = new ComboBox();
        private ComboBox cboUnlockables = new ComboBox();
        private ComboBox cboVersusModes = new ComboBox();
        private ComboBox cboVersusWeapons = new ComboBox();
        private Button cmdUnlock = new Button();
        private TrackBar trackBarMedal = new TrackBar();
        /// <summary>
        /// Two frozen columns: Enemy (read-only, 350 wide) and Kills (90 wide, N0 format, empty
        /// shown as 0). Users can't add, delete or resize rows or columns.
        /// </summary>
        private DataGridView dgvCampaignEnemies = new DataGridView();
        /// <summary>
        /// Edits start as soon as a cell is entered (EditOnEnter). Row headers are hidden, only
        /// vertical scrolling is allowed, and cell errors, row errors, tooltips and the editing
        /// icon are all hidden. CellValueChanged fires when an edit commits and also when code sets
        /// a cell's Value, so filling the grid from code runs the handler too.
        /// </summary>
        private DataGridView dgvCampaignMainStats = new DataGridView();
        /// <summary>
        /// Sits at y 178, just under the weapon picker at y 154 (21 high), with Statistic and Value
        /// columns (33 and 34) set up like the campaign main grid.
        /// </summary>
        private DataGridView dgvCampaignWeapons = new DataGridView();
        private DataGridView dgvOClassSpecial = new DataGridView();
        private DataGridView dgvOverRunCogEnemies = new DataGridView();
        private DataGridView dgvOverRunCogMainStats = new DataGridView();
        private DataGridView dgvOverRunCogWeapons = new DataGridView();
        private DataGridView dgvOverRunLocustEnemies = new DataGridView();
        private DataGridView dgvOverRunLocustMainStats = new DataGridView();
        private DataGridView dgvOverRunLocustSpecialStat = new DataGridView();
        private DataGridView dgvOverRunLocustWeapons = new DataGridView();
        private DataGridView dgvOverRunMainStats = new DataGridView();
        private DataGridView dgvRibbons = new DataGridView();
        private DataGridView dgvSurvivalClassSpecial = new DataGridView();
        private DataGridView dgvSurvivalEnemies = new DataGridView();
        private DataGridView dgvSurvivalMainStats = new DataGridView();
        private DataGridView dgvSurvivalWeapons = new DataGridView();
        private DataGridView dgvUnlockables = new DataGridView();
        /// <summary>
        /// Sits at y 98 on the Versus Main page, the same offset as the campaign main grid. That
        /// leaves the top of the page for its five label and up-down pairs. Its columns are 35 and
        /// 36.
        /// </summary>
        private DataGridView dgvVersusMainStats = new DataGridView();
        private DataGridView dgvVersusModes = new DataGridView();
        private DataGridView dgvVersusWeapons = new DataGridView();
        private DataGridViewTextBoxColumn columnRibbon = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn columnRibbonAmount = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
        /// <summary>
        /// Campaign main grid's Statistic column: frozen, read-only and 350 wide. Programmatic sort
        /// mode keeps a header click from reordering rows.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
        /// <summary>
        /// Campaign main grid's Value column, left editable. Format N0 shows 1234567 with group
        /// separators and no decimals (1,234,567 under an English culture). NullValue "0" shows an
        /// empty cell as 0.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40 = new DataGridViewTextBoxColumn();
        /// <summary>
        /// A check-box column, unlike every other numbered column declared here.
        /// </summary>
        private DataGridViewCheckBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewCheckBoxColumn();

        #endregion

        /// <summary>
        /// Field initializers have already created every control before this body runs, so
        /// InitializeComponent only configures and connects them.
        /// </summary>
        public frmMain()
        {
            // Must run before the form is used, since it nests the controls and wires every menu,
            // grid and combo box event. Until it returns, no handler is attached.
            InitializeComponent();
        }

        #region InitializeComponent

        /// <summary>
        /// Creates every control, builds the menu, the main tabs, the player page, the campaign pages and
        /// the start of the versus page, then lets Part2 to Part4 lay out the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.mnuMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDoubleXPTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numXP)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCampaignMainStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCampaignSectionsPlayedNoReloading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCampaignObjectsManipulated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCampaignSectionsPlayed)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCampaignWeapons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCampaignEnemies)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVersusMainStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVersusMatchesPlayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVersusTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVersusMatchMVPs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVersusMatchesLost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVersusMatchesWon)).BeginInit();
            this.tabPage24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVersusWeapons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVersusModes)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunMainStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunBattlePointsEarned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesDrawn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchMVPs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesLost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesWon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunMatchesPlayed)).BeginInit();
            this.tabPage13.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunCogMainStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunCogBattlePointsEarned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunCogObjectivesDefended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunCogObjectivesLost)).BeginInit();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunCogEnemies)).BeginInit();
            this.boxOClassStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOClassSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOClassBattlePointsEarned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOClassPlayingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOClassSpawns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOClassKills)).BeginInit();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunCogWeapons)).BeginInit();
            this.tabPage15.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustSentriesDestroyed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustTurretsDestroyed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustBarriersDestroyed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustGeneratorsDestroyed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustEHoleCapsDestroyed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustBattlePointsSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustMainStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustsBattlePointsEarned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustObjectivesDestroyed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustFortificationsDestroyed)).BeginInit();
            this.tabPage19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustEnemies)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustSpecialStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustBattlePointsEarned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustPlayingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustSpawns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRunLocustKills)).BeginInit();
            this.tabPage20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverRunLocustWeapons)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSurvivalMatchesPlayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSurvivalObjectivesLost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSurvivalObjectivesDefended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSurvivalMatchesWon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSurvivalMatchesLost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSurvivalBattlePointsEarned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSurvivalWavesCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalMainStats)).BeginInit();
            this.tabPage10.SuspendLayout();
            this.boxSClassStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalClassSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSClassBattlePointsEarned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSClassPlayingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSClassSpawns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSClassKills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalEnemies)).BeginInit();
            this.tabPage21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSurvivalWeapons)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnlockables)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.boxMedals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMedalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMedal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRibbons)).BeginInit();
            this.SuspendLayout();
            // mnuMain
            this.mnuMain.Items.AddRange(new ToolStripItem[] {
            this.mnuFile,
            this.mnuTools});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(481, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // mnuFile
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuLoad,
            this.mnuSave,
            this.mnuClose});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 20);
            this.mnuFile.Text = "File";
            // mnuLoad
            this.mnuLoad.Image = global::AfterLife.Properties.Resources.img_load;
            this.mnuLoad.Name = "mnuLoad";
            this.mnuLoad.Size = new System.Drawing.Size(152, 22);
            this.mnuLoad.Text = "Load";
            this.mnuLoad.Click += new EventHandler(this.mnuLoad_Click);
            // mnuSave
            this.mnuSave.Image = global::AfterLife.Properties.Resources.img_save;
            this.mnuSave.Enabled = false;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new System.Drawing.Size(152, 22);
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new EventHandler(this.mnuSave_Click);
            // mnuClose
            this.mnuClose.Image = global::AfterLife.Properties.Resources.img_exit;
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(152, 22);
            this.mnuClose.Text = "Close";
            this.mnuClose.Click += new EventHandler(this.mnuClose_Click);
            // mnuTools
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] {
            this.decryptToolStripMenuItem,
            this.encryptToolStripMenuItem});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Size = new System.Drawing.Size(48, 20);
            this.mnuTools.Text = "Tools";
            // decryptToolStripMenuItem
            this.decryptToolStripMenuItem.Name = "decryptToolStripMenuItem";
            this.decryptToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.decryptToolStripMenuItem.Text = "Decrypt";
            this.decryptToolStripMenuItem.Click += new EventHandler(this.decryptToolStripMenuItem_Click);
            // encryptToolStripMenuItem
            this.encryptToolStripMenuItem.Name = "encryptToolStripMenuItem";
            this.encryptToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.encryptToolStripMenuItem.Text = "Encrypt";
            this.encryptToolStripMenuItem.Click += new EventHandler(this.encryptToolStripMenuItem_Click);
            // tabMain
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Controls.Add(this.tabPage5);
            this.tabMain.Controls.Add(this.tabPage6);
            this.tabMain.Controls.Add(this.tabPage7);
            this.tabMain.Location = new System.Drawing.Point(3, 27);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(476, 378);
            this.tabMain.TabIndex = 1;
            this.tabMain.Enabled = false;
            // tabPage1
            this.tabPage1.Controls.Add(this.lblXP);
            this.tabPage1.Controls.Add(this.numXP);
            this.tabPage1.Controls.Add(this.lblDoubleXPTickets);
            this.tabPage1.Controls.Add(this.numDoubleXPTickets);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(468, 352);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Player";
            this.tabPage1.UseVisualStyleBackColor = true;
            // lblXP
            this.lblXP.AutoSize = true;
            this.lblXP.Location = new System.Drawing.Point(77, 8);
            this.lblXP.Name = "lblXP";
            this.lblXP.Size = new System.Drawing.Size(24, 13);
            this.lblXP.TabIndex = 0;
            this.lblXP.Text = "XP:";
            // numXP
            this.numXP.Location = new System.Drawing.Point(106, 6);
            this.numXP.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numXP.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numXP.Name = "numXP";
            this.numXP.Size = new System.Drawing.Size(90, 20);
            this.numXP.TabIndex = 1;
            this.numXP.TextAlign = HorizontalAlignment.Center;
            // lblDoubleXPTickets
            this.lblDoubleXPTickets.AutoSize = true;
            this.lblDoubleXPTickets.Location = new System.Drawing.Point(6, 34);
            this.lblDoubleXPTickets.Name = "lblDoubleXPTickets";
            this.lblDoubleXPTickets.Size = new System.Drawing.Size(98, 13);
            this.lblDoubleXPTickets.TabIndex = 2;
            this.lblDoubleXPTickets.Text = "Double XP Tickets:";
            // numDoubleXPTickets
            this.numDoubleXPTickets.Location = new System.Drawing.Point(106, 32);
            this.numDoubleXPTickets.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numDoubleXPTickets.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numDoubleXPTickets.Name = "numDoubleXPTickets";
            this.numDoubleXPTickets.Size = new System.Drawing.Size(90, 20);
            this.numDoubleXPTickets.TabIndex = 3;
            this.numDoubleXPTickets.TextAlign = HorizontalAlignment.Center;
            // tabPage3
            this.tabPage3.Controls.Add(this.tabControl1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(468, 352);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Campaign";
            this.tabPage3.UseVisualStyleBackColor = true;
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(468, 350);
            this.tabControl1.TabIndex = 0;
            // tabPage8
            this.tabPage8.Controls.Add(this.dgvCampaignMainStats);
            this.tabPage8.Controls.Add(this.lblCampaignSectionsPlayed);
            this.tabPage8.Controls.Add(this.numCampaignSectionsPlayed);
            this.tabPage8.Controls.Add(this.lblCampaignObjectsManipulated);
            this.tabPage8.Controls.Add(this.numCampaignObjectsManipulated);
            this.tabPage8.Controls.Add(this.lblCampaignSectionsPlayedNoReloading);
            this.tabPage8.Controls.Add(this.numCampaignSectionsPlayedNoReloading);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(460, 324);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Main";
            this.tabPage8.UseVisualStyleBackColor = true;
            // dgvCampaignMainStats
            this.dgvCampaignMainStats.AllowUserToAddRows = false;
            this.dgvCampaignMainStats.AllowUserToDeleteRows = false;
            this.dgvCampaignMainStats.AllowUserToResizeColumns = false;
            this.dgvCampaignMainStats.AllowUserToResizeRows = false;
            this.dgvCampaignMainStats.BackgroundColor = Color.White;
            this.dgvCampaignMainStats.BorderStyle = BorderStyle.None;
            this.dgvCampaignMainStats.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = "0";
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvCampaignMainStats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCampaignMainStats.ColumnHeadersHeight = 25;
            this.dgvCampaignMainStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCampaignMainStats.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvCampaignMainStats.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCampaignMainStats.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvCampaignMainStats.EnableHeadersVisualStyles = false;
            this.dgvCampaignMainStats.Location = new System.Drawing.Point(0, 98);
            this.dgvCampaignMainStats.MultiSelect = false;
            this.dgvCampaignMainStats.Name = "dgvCampaignMainStats";
            this.dgvCampaignMainStats.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvCampaignMainStats.RowHeadersVisible = false;
            this.dgvCampaignMainStats.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCampaignMainStats.RowTemplate.Height = 25;
            this.dgvCampaignMainStats.ScrollBars = ScrollBars.Vertical;
            this.dgvCampaignMainStats.ShowCellErrors = false;
            this.dgvCampaignMainStats.ShowCellToolTips = false;
            this.dgvCampaignMainStats.ShowEditingIcon = false;
            this.dgvCampaignMainStats.ShowRowErrors = false;
            this.dgvCampaignMainStats.Size = new System.Drawing.Size(458, 225);
            this.dgvCampaignMainStats.TabIndex = 6;
            this.dgvCampaignMainStats.CellValueChanged += new DataGridViewCellEventHandler(this.dgvCampaignMainStats_CellValueChanged);
            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Statistic";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn3.Width = 350;
            // dataGridViewTextBoxColumn4
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Value";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn4.Width = 90;
            // lblCampaignSectionsPlayed
            this.lblCampaignSectionsPlayed.AutoSize = true;
            this.lblCampaignSectionsPlayed.Location = new System.Drawing.Point(98, 8);
            this.lblCampaignSectionsPlayed.Name = "lblCampaignSectionsPlayed";
            this.lblCampaignSectionsPlayed.Size = new System.Drawing.Size(86, 13);
            this.lblCampaignSectionsPlayed.TabIndex = 0;
            this.lblCampaignSectionsPlayed.Text = "Sections Played:";
            // numCampaignSectionsPlayed
            this.numCampaignSectionsPlayed.Location = new System.Drawing.Point(186, 6);
            this.numCampaignSectionsPlayed.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numCampaignSectionsPlayed.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numCampaignSectionsPlayed.Name = "numCampaignSectionsPlayed";
            this.numCampaignSectionsPlayed.Size = new System.Drawing.Size(90, 20);
            this.numCampaignSectionsPlayed.TabIndex = 1;
            this.numCampaignSectionsPlayed.TextAlign = HorizontalAlignment.Center;
            // lblCampaignObjectsManipulated
            this.lblCampaignObjectsManipulated.AutoSize = true;
            this.lblCampaignObjectsManipulated.Location = new System.Drawing.Point(78, 34);
            this.lblCampaignObjectsManipulated.Name = "lblCampaignObjectsManipulated";
            this.lblCampaignObjectsManipulated.Size = new System.Drawing.Size(106, 13);
            this.lblCampaignObjectsManipulated.TabIndex = 2;
            this.lblCampaignObjectsManipulated.Text = "Objects Manipulated:";
            // numCampaignObjectsManipulated
            this.numCampaignObjectsManipulated.Location = new System.Drawing.Point(186, 32);
            this.numCampaignObjectsManipulated.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numCampaignObjectsManipulated.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numCampaignObjectsManipulated.Name = "numCampaignObjectsManipulated";
            this.numCampaignObjectsManipulated.Size = new System.Drawing.Size(90, 20);
            this.numCampaignObjectsManipulated.TabIndex = 3;
            this.numCampaignObjectsManipulated.TextAlign = HorizontalAlignment.Center;
            // lblCampaignSectionsPlayedNoReloading
            this.lblCampaignSectionsPlayedNoReloading.AutoSize = true;
            this.lblCampaignSectionsPlayedNoReloading.Location = new System.Drawing.Point(6, 60);
            this.lblCampaignSectionsPlayedNoReloading.Name = "lblCampaignSectionsPlayedNoReloading";
            this.lblCampaignSectionsPlayedNoReloading.Size = new System.Drawing.Size(178, 13);
            this.lblCampaignSectionsPlayedNoReloading.TabIndex = 4;
            this.lblCampaignSectionsPlayedNoReloading.Text = "Sections Played Without Reloading:";
            // numCampaignSectionsPlayedNoReloading
            this.numCampaignSectionsPlayedNoReloading.Location = new System.Drawing.Point(186, 58);
            this.numCampaignSectionsPlayedNoReloading.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numCampaignSectionsPlayedNoReloading.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.numCampaignSectionsPlayedNoReloading.Name = "numCampaignSectionsPlayedNoReloading";
            this.numCampaignSectionsPlayedNoReloading.Size = new System.Drawing.Size(90, 20);
            this.numCampaignSectionsPlayedNoReloading.TabIndex = 5;
            this.numCampaignSectionsPlayedNoReloading.TextAlign = HorizontalAlignment.Center;
            // tabPage9
            this.tabPage9.Controls.Add(this.dgvCampaignEnemies);
            this.tabPage9.Controls.Add(this.lblCampaignWeapons);
            this.tabPage9.Controls.Add(this.cboCampaignWeapons);
            this.tabPage9.Controls.Add(this.dgvCampaignWeapons);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(460, 324);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Enemies | Weapons";
            this.tabPage9.UseVisualStyleBackColor = true;
            // dgvCampaignEnemies
            this.dgvCampaignEnemies.AllowUserToAddRows = false;
            this.dgvCampaignEnemies.AllowUserToDeleteRows = false;
            this.dgvCampaignEnemies.AllowUserToResizeColumns = false;
            this.dgvCampaignEnemies.AllowUserToResizeRows = false;
            this.dgvCampaignEnemies.BackgroundColor = Color.White;
            this.dgvCampaignEnemies.BorderStyle = BorderStyle.None;
            this.dgvCampaignEnemies.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.NullValue = "0";
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvCampaignEnemies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCampaignEnemies.ColumnHeadersHeight = 25;
            this.dgvCampaignEnemies.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCampaignEnemies.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = Color.White;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvCampaignEnemies.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCampaignEnemies.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvCampaignEnemies.EnableHeadersVisualStyles = false;
            this.dgvCampaignEnemies.Location = new System.Drawing.Point(0, 0);
            this.dgvCampaignEnemies.MultiSelect = false;
            this.dgvCampaignEnemies.Name = "dgvCampaignEnemies";
            this.dgvCampaignEnemies.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvCampaignEnemies.RowHeadersVisible = false;
            this.dgvCampaignEnemies.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCampaignEnemies.RowTemplate.Height = 25;
            this.dgvCampaignEnemies.ScrollBars = ScrollBars.Vertical;
            this.dgvCampaignEnemies.ShowCellErrors = false;
            this.dgvCampaignEnemies.ShowCellToolTips = false;
            this.dgvCampaignEnemies.ShowEditingIcon = false;
            this.dgvCampaignEnemies.ShowRowErrors = false;
            this.dgvCampaignEnemies.Size = new System.Drawing.Size(458, 150);
            this.dgvCampaignEnemies.TabIndex = 0;
            this.dgvCampaignEnemies.CellValueChanged += new DataGridViewCellEventHandler(this.dgvCampaignEnemies_CellValueChanged);
            // dataGridViewTextBoxColumn5
            this.dataGridViewTextBoxColumn5.Frozen = true;
            this.dataGridViewTextBoxColumn5.HeaderText = "Enemy";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn5.Width = 350;
            // dataGridViewTextBoxColumn6
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "Kills";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn6.Width = 90;
            // lblCampaignWeapons
            this.lblCampaignWeapons.AutoSize = true;
            this.lblCampaignWeapons.Location = new System.Drawing.Point(3, 157);
            this.lblCampaignWeapons.Name = "lblCampaignWeapons";
            this.lblCampaignWeapons.Size = new System.Drawing.Size(51, 13);
            this.lblCampaignWeapons.TabIndex = 1;
            this.lblCampaignWeapons.Text = "Weapon:";
            // cboCampaignWeapons
            this.cboCampaignWeapons.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCampaignWeapons.FormattingEnabled = true;
            this.cboCampaignWeapons.Location = new System.Drawing.Point(56, 154);
            this.cboCampaignWeapons.Name = "cboCampaignWeapons";
            this.cboCampaignWeapons.Size = new System.Drawing.Size(125, 21);
            this.cboCampaignWeapons.TabIndex = 2;
            this.cboCampaignWeapons.SelectedIndexChanged += new EventHandler(this.cboCampaignWeapons_Weapon_SelectedIndexChanged);
            this.cboCampaignWeapons.Enter += new EventHandler(this.cboCampaignWeapons_Weapon_Enter);
            // dgvCampaignWeapons
            this.dgvCampaignWeapons.AllowUserToAddRows = false;
            this.dgvCampaignWeapons.AllowUserToDeleteRows = false;
            this.dgvCampaignWeapons.AllowUserToResizeColumns = false;
            this.dgvCampaignWeapons.AllowUserToResizeRows = false;
            this.dgvCampaignWeapons.BackgroundColor = Color.White;
            this.dgvCampaignWeapons.BorderStyle = BorderStyle.None;
            this.dgvCampaignWeapons.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.NullValue = "0";
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgvCampaignWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCampaignWeapons.ColumnHeadersHeight = 25;
            this.dgvCampaignWeapons.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCampaignWeapons.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = Color.White;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvCampaignWeapons.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCampaignWeapons.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvCampaignWeapons.EnableHeadersVisualStyles = false;
            this.dgvCampaignWeapons.Location = new System.Drawing.Point(0, 178);
            this.dgvCampaignWeapons.MultiSelect = false;
            this.dgvCampaignWeapons.Name = "dgvCampaignWeapons";
            this.dgvCampaignWeapons.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvCampaignWeapons.RowHeadersVisible = false;
            this.dgvCampaignWeapons.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCampaignWeapons.RowTemplate.Height = 25;
            this.dgvCampaignWeapons.ScrollBars = ScrollBars.Vertical;
            this.dgvCampaignWeapons.ShowCellErrors = false;
            this.dgvCampaignWeapons.ShowCellToolTips = false;
            this.dgvCampaignWeapons.ShowEditingIcon = false;
            this.dgvCampaignWeapons.ShowRowErrors = false;
            this.dgvCampaignWeapons.Size = new System.Drawing.Size(458, 146);
            this.dgvCampaignWeapons.TabIndex = 3;
            this.dgvCampaignWeapons.CellValueChanged += new DataGridViewCellEventHandler(this.dgvCampaignWeapons_CellValueChanged);
            // dataGridViewTextBoxColumn33
            this.dataGridViewTextBoxColumn33.Frozen = true;
            this.dataGridViewTextBoxColumn33.HeaderText = "Statistic";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn33.Width = 350;
            // dataGridViewTextBoxColumn34
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = "0";
            this.dataGridViewTextBoxColumn34.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn34.Frozen = true;
            this.dataGridViewTextBoxColumn34.HeaderText = "Value";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn34.Width = 90;
            // tabPage4
            this.tabPage4.Controls.Add(this.tabControl6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(468, 352);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Versus";
            this.tabPage4.UseVisualStyleBackColor = true;
            // tabControl6
            this.tabControl6.Controls.Add(this.tabPage23);
            this.tabControl6.Controls.Add(this.tabPage24);
            this.tabControl6.Location = new System.Drawing.Point(0, 2);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(468, 350);
            this.tabControl6.TabIndex = 0;
            // tabPage23
            this.tabPage23.Controls.Add(this.dgvVersusMainStats);
            this.tabPage23.Controls.Add(this.lblVersusMatchesPlayed);
            this.tabPage23.Controls.Add(this.numVersusMatchesPlayed);
            this.tabPage23.Controls.Add(this.lblVersusTotalScore);
            this.tabPage23.Controls.Add(this.numVersusTotalScore);
            this.tabPage23.Controls.Add(this.lblVersusMatchMVPs);
            this.tabPage23.Controls.Add(this.numVersusMatchMVPs);
            this.tabPage23.Controls.Add(this.lblVersusMatchesLost);
            this.tabPage23.Controls.Add(this.numVersusMatchesLost);
            this.tabPage23.Controls.Add(this.lblVersusMatchesWon);
            this.tabPage23.Controls.Add(this.numVersusMatchesWon);
            this.tabPage23.Location = new System.Drawing.Point(4, 22);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Padding = new Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(460, 324);
            this.tabPage23.TabIndex = 0;
            this.tabPage23.Text = "Main";
            this.tabPage23.UseVisualStyleBackColor = true;
            // dgvVersusMainStats
            this.dgvVersusMainStats.AllowUserToAddRows = false;
            this.dgvVersusMainStats.AllowUserToDeleteRows = false;
            this.dgvVersusMainStats.AllowUserToResizeColumns = false;
            this.dgvVersusMainStats.AllowUserToResizeRows = false;
            this.dgvVersusMainStats.BackgroundColor = Color.White;
            this.dgvVersusMainStats.BorderStyle = BorderStyle.None;
            this.dgvVersusMainStats.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.NullValue = "0";
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dgvVersusMainStats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvVersusMainStats.ColumnHeadersHeight = 25;
            this.dgvVersusMainStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVersusMainStats.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = Color.White;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dgvVersusMainStats.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvVersusMainStats.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvVersusMainStats.EnableHeadersVisualStyles = false;
            this.dgvVersusMainStats.Location = new System.Drawing.Point(0, 98);
            this.dgvVersusMainStats.MultiSelect = false;
            this.dgvVersusMainStats.Name = "dgvVersusMainStats";
            this.dgvVersusMainStats.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvVersusMainStats.RowHeadersVisible = false;
            this.dgvVersusMainStats.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvVersusMainStats.RowTemplate.Height = 25;
            this.dgvVersusMainStats.ScrollBars = ScrollBars.Vertical;
            this.dgvVersusMainStats.ShowCellErrors = false;
            this.dgvVersusMainStats.ShowCellToolTips = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
