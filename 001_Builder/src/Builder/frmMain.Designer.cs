namespace Builder
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Builder.frmMain));
            this.tbcntrlPlayer = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnBuildFromScratch = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.spnPreSeasonTP = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.spnUnspentVSP = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.spnVXP = new System.Windows.Forms.NumericUpDown();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBoostDay = new System.Windows.Forms.Label();
            this.spnBoostDay = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.spnUnspentBoosts = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.spnOffSeasonTP = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.spnUnspentBTs = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbxPosition = new System.Windows.Forms.ComboBox();
            this.btnTrain = new System.Windows.Forms.Button();
            this.spnedtLevel = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.spnedtUnspentTP = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.spnedtUnspentSP = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.spnedtMaxGameXPPct = new System.Windows.Forms.NumericUpDown();
            this.chckbxIncludeTodaysGame = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.spnedtSeasons = new System.Windows.Forms.NumericUpDown();
            this.btnCalculateLevel = new System.Windows.Forms.Button();
            this.dtgrdvwDailyData = new System.Windows.Forms.DataGridView();
            this.clmPDSeasonDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDDailyXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDGameXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDVDailyXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDVXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDCurrentLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDTP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDApproxDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDAllowedBoosts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPDVSPEarned = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblLevel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbxGameDay = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.spnedtDay = new System.Windows.Forms.NumericUpDown();
            this.spnedtXP = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnLoadNewXP = new System.Windows.Forms.Button();
            this.btnSaveXPChanges = new System.Windows.Forms.Button();
            this.dtgrdvwXP = new System.Windows.Forms.DataGridView();
            this.LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpagePlayerBuild = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.chckbxImportSAs = new System.Windows.Forms.CheckBox();
            this.cmbxPlayerURL = new System.Windows.Forms.ComboBox();
            this.lblTree2 = new System.Windows.Forms.Label();
            this.spnTree2SA5 = new System.Windows.Forms.NumericUpDown();
            this.spnTree2SA4 = new System.Windows.Forms.NumericUpDown();
            this.spnTree2SA3 = new System.Windows.Forms.NumericUpDown();
            this.spnTree2SA2 = new System.Windows.Forms.NumericUpDown();
            this.spnTree2SA1 = new System.Windows.Forms.NumericUpDown();
            this.lblTree1 = new System.Windows.Forms.Label();
            this.spnTree1SA5 = new System.Windows.Forms.NumericUpDown();
            this.spnTree1SA4 = new System.Windows.Forms.NumericUpDown();
            this.spnTree1SA3 = new System.Windows.Forms.NumericUpDown();
            this.spnTree1SA2 = new System.Windows.Forms.NumericUpDown();
            this.spnTree1SA1 = new System.Windows.Forms.NumericUpDown();
            this.lblSA5 = new System.Windows.Forms.Label();
            this.lblSA4 = new System.Windows.Forms.Label();
            this.lblSA3 = new System.Windows.Forms.Label();
            this.lblSA2 = new System.Windows.Forms.Label();
            this.lblSA1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnPaste = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnNavigate = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.spnPctPun = new System.Windows.Forms.NumericUpDown();
            this.spnPctKck = new System.Windows.Forms.NumericUpDown();
            this.spnPctCar = new System.Windows.Forms.NumericUpDown();
            this.spnPctCat = new System.Windows.Forms.NumericUpDown();
            this.spnPctThr = new System.Windows.Forms.NumericUpDown();
            this.spnPctTck = new System.Windows.Forms.NumericUpDown();
            this.spnPctBlk = new System.Windows.Forms.NumericUpDown();
            this.spnPctCon = new System.Windows.Forms.NumericUpDown();
            this.spnPctVis = new System.Windows.Forms.NumericUpDown();
            this.spnPctSta = new System.Windows.Forms.NumericUpDown();
            this.spnPctJum = new System.Windows.Forms.NumericUpDown();
            this.spnPctAgi = new System.Windows.Forms.NumericUpDown();
            this.spnPctSpd = new System.Windows.Forms.NumericUpDown();
            this.spnPctStr = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPun = new System.Windows.Forms.Label();
            this.lblCon = new System.Windows.Forms.Label();
            this.lblKck = new System.Windows.Forms.Label();
            this.lblCar = new System.Windows.Forms.Label();
            this.lblCat = new System.Windows.Forms.Label();
            this.lblThr = new System.Windows.Forms.Label();
            this.lbltck = new System.Windows.Forms.Label();
            this.lblBlk = new System.Windows.Forms.Label();
            this.lblVis = new System.Windows.Forms.Label();
            this.lblsta = new System.Windows.Forms.Label();
            this.lblJum = new System.Windows.Forms.Label();
            this.lblAgi = new System.Windows.Forms.Label();
            this.lblSpd = new System.Windows.Forms.Label();
            this.lblStr = new System.Windows.Forms.Label();
            this.nmrcudPun = new System.Windows.Forms.NumericUpDown();
            this.nmrcudCon = new System.Windows.Forms.NumericUpDown();
            this.nmrcudKck = new System.Windows.Forms.NumericUpDown();
            this.nmrcudVis = new System.Windows.Forms.NumericUpDown();
            this.nmrcudCar = new System.Windows.Forms.NumericUpDown();
            this.nmrcudSta = new System.Windows.Forms.NumericUpDown();
            this.nmrcudCat = new System.Windows.Forms.NumericUpDown();
            this.nmrcudJum = new System.Windows.Forms.NumericUpDown();
            this.nmrcudThr = new System.Windows.Forms.NumericUpDown();
            this.nmrcudAgi = new System.Windows.Forms.NumericUpDown();
            this.nmrcudTck = new System.Windows.Forms.NumericUpDown();
            this.nmrcudSpd = new System.Windows.Forms.NumericUpDown();
            this.nmrcudBlk = new System.Windows.Forms.NumericUpDown();
            this.nmrcudStr = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estimateLevelGainsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estimateLevelingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildAPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newPlayerBuildSliderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tbcntrlPlayer.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnPreSeasonTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUnspentVSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnVXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBoostDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUnspentBoosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOffSeasonTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUnspentBTs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtUnspentTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtUnspentSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtMaxGameXPPct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtSeasons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwDailyData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtXP)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwXP)).BeginInit();
            this.tbpagePlayerBuild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctPun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctKck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctThr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctTck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctBlk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctVis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctSta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctJum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctAgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctSpd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudPun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudKck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudVis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudJum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudThr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudAgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudTck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSpd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudBlk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudStr)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcntrlPlayer
            // 
            this.tbcntrlPlayer.Controls.Add(this.tabPage1);
            this.tbcntrlPlayer.Controls.Add(this.tabPage2);
            this.tbcntrlPlayer.Controls.Add(this.tbpagePlayerBuild);
            this.tbcntrlPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcntrlPlayer.Location = new System.Drawing.Point(0, 24);
            this.tbcntrlPlayer.Name = "tbcntrlPlayer";
            this.tbcntrlPlayer.SelectedIndex = 0;
            this.tbcntrlPlayer.Size = new System.Drawing.Size(484, 455);
            this.tbcntrlPlayer.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tbcntrlPlayer.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnBuildFromScratch);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.spnPreSeasonTP);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.spnUnspentVSP);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.spnVXP);
            this.tabPage1.Controls.Add(this.lblName);
            this.tabPage1.Controls.Add(this.lblBoostDay);
            this.tabPage1.Controls.Add(this.spnBoostDay);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.spnUnspentBoosts);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.spnOffSeasonTP);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.spnUnspentBTs);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.cmbxPosition);
            this.tabPage1.Controls.Add(this.btnTrain);
            this.tabPage1.Controls.Add(this.spnedtLevel);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.spnedtUnspentTP);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.spnedtUnspentSP);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.spnedtMaxGameXPPct);
            this.tabPage1.Controls.Add(this.chckbxIncludeTodaysGame);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.spnedtSeasons);
            this.tabPage1.Controls.Add(this.btnCalculateLevel);
            this.tabPage1.Controls.Add(this.dtgrdvwDailyData);
            this.tabPage1.Controls.Add(this.lblLevel);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cmbxGameDay);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.spnedtDay);
            this.tabPage1.Controls.Add(this.spnedtXP);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(476, 429);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Player Data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnBuildFromScratch
            // 
            this.btnBuildFromScratch.Location = new System.Drawing.Point(308, 23);
            this.btnBuildFromScratch.Name = "btnBuildFromScratch";
            this.btnBuildFromScratch.Size = new System.Drawing.Size(133, 26);
            this.btnBuildFromScratch.TabIndex = 36;
            this.btnBuildFromScratch.Text = "Build From Scratch";
            this.btnBuildFromScratch.UseVisualStyleBackColor = true;
            this.btnBuildFromScratch.Click += new System.EventHandler(this.btnBuildFromScratch_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(316, 113);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(76, 13);
            this.label24.TabIndex = 21;
            this.label24.Text = "PreSeason TP";
            // 
            // spnPreSeasonTP
            // 
            this.spnPreSeasonTP.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spnPreSeasonTP.Location = new System.Drawing.Point(319, 127);
            this.spnPreSeasonTP.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spnPreSeasonTP.Name = "spnPreSeasonTP";
            this.spnPreSeasonTP.Size = new System.Drawing.Size(60, 20);
            this.spnPreSeasonTP.TabIndex = 22;
            this.spnPreSeasonTP.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnPreSeasonTP.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(255, 151);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 13);
            this.label23.TabIndex = 29;
            this.label23.Text = "Unspent VSP";
            // 
            // spnUnspentVSP
            // 
            this.spnUnspentVSP.Location = new System.Drawing.Point(258, 165);
            this.spnUnspentVSP.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spnUnspentVSP.Name = "spnUnspentVSP";
            this.spnUnspentVSP.Size = new System.Drawing.Size(60, 20);
            this.spnUnspentVSP.TabIndex = 30;
            this.spnUnspentVSP.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(129, 54);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "Current VXP";
            // 
            // spnVXP
            // 
            this.spnVXP.Location = new System.Drawing.Point(132, 70);
            this.spnVXP.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spnVXP.Name = "spnVXP";
            this.spnVXP.Size = new System.Drawing.Size(60, 20);
            this.spnVXP.TabIndex = 8;
            this.spnVXP.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(8, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(78, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Player Name";
            // 
            // lblBoostDay
            // 
            this.lblBoostDay.AutoSize = true;
            this.lblBoostDay.Location = new System.Drawing.Point(8, 196);
            this.lblBoostDay.Name = "lblBoostDay";
            this.lblBoostDay.Size = new System.Drawing.Size(106, 13);
            this.lblBoostDay.TabIndex = 31;
            this.lblBoostDay.Text = "Boost Day (-1=None)";
            // 
            // spnBoostDay
            // 
            this.spnBoostDay.Location = new System.Drawing.Point(11, 214);
            this.spnBoostDay.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.spnBoostDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spnBoostDay.Name = "spnBoostDay";
            this.spnBoostDay.Size = new System.Drawing.Size(46, 20);
            this.spnBoostDay.TabIndex = 32;
            this.spnBoostDay.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(170, 151);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 13);
            this.label20.TabIndex = 27;
            this.label20.Text = "Unspent Boosts";
            // 
            // spnUnspentBoosts
            // 
            this.spnUnspentBoosts.Location = new System.Drawing.Point(173, 165);
            this.spnUnspentBoosts.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.spnUnspentBoosts.Name = "spnUnspentBoosts";
            this.spnUnspentBoosts.Size = new System.Drawing.Size(60, 20);
            this.spnUnspentBoosts.TabIndex = 28;
            this.spnUnspentBoosts.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(236, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 13);
            this.label18.TabIndex = 19;
            this.label18.Text = "Off Season TP";
            // 
            // spnOffSeasonTP
            // 
            this.spnOffSeasonTP.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spnOffSeasonTP.Location = new System.Drawing.Point(239, 127);
            this.spnOffSeasonTP.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spnOffSeasonTP.Name = "spnOffSeasonTP";
            this.spnOffSeasonTP.Size = new System.Drawing.Size(60, 20);
            this.spnOffSeasonTP.TabIndex = 20;
            this.spnOffSeasonTP.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnOffSeasonTP.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(170, 113);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 17;
            this.label17.Text = "Unspent BT";
            // 
            // spnUnspentBTs
            // 
            this.spnUnspentBTs.Location = new System.Drawing.Point(173, 127);
            this.spnUnspentBTs.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spnUnspentBTs.Name = "spnUnspentBTs";
            this.spnUnspentBTs.Size = new System.Drawing.Size(60, 20);
            this.spnUnspentBTs.TabIndex = 18;
            this.spnUnspentBTs.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Position:";
            // 
            // cmbxPosition
            // 
            this.cmbxPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxPosition.FormattingEnabled = true;
            this.cmbxPosition.Items.AddRange(new object[] {
            "Center",
            "Guard",
            "Off Tackle",
            "Tight End",
            "Quarterback",
            "Halfback",
            "Fullback",
            "Wide Receiver",
            "Def Tackle",
            "Def End",
            "Cornerback",
            "Linebacker",
            "Free Safety",
            "Strong Safety",
            "Punter",
            "Kicker"});
            this.cmbxPosition.Location = new System.Drawing.Point(66, 27);
            this.cmbxPosition.Name = "cmbxPosition";
            this.cmbxPosition.Size = new System.Drawing.Size(231, 21);
            this.cmbxPosition.TabIndex = 2;
            this.cmbxPosition.SelectedIndexChanged += new System.EventHandler(this.cmbxPosition_SelectedIndexChanged);
            // 
            // btnTrain
            // 
            this.btnTrain.Location = new System.Drawing.Point(362, 214);
            this.btnTrain.Name = "btnTrain";
            this.btnTrain.Size = new System.Drawing.Size(103, 23);
            this.btnTrain.TabIndex = 34;
            this.btnTrain.Text = "Build a Player";
            this.btnTrain.UseVisualStyleBackColor = true;
            this.btnTrain.Click += new System.EventHandler(this.btnTrain_Click);
            // 
            // spnedtLevel
            // 
            this.spnedtLevel.Location = new System.Drawing.Point(11, 70);
            this.spnedtLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtLevel.Name = "spnedtLevel";
            this.spnedtLevel.Size = new System.Drawing.Size(45, 20);
            this.spnedtLevel.TabIndex = 4;
            this.spnedtLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtLevel.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(103, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Unspent TP";
            // 
            // spnedtUnspentTP
            // 
            this.spnedtUnspentTP.Location = new System.Drawing.Point(106, 165);
            this.spnedtUnspentTP.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spnedtUnspentTP.Name = "spnedtUnspentTP";
            this.spnedtUnspentTP.Size = new System.Drawing.Size(60, 20);
            this.spnedtUnspentTP.TabIndex = 26;
            this.spnedtUnspentTP.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(103, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Unspent SP";
            // 
            // spnedtUnspentSP
            // 
            this.spnedtUnspentSP.Location = new System.Drawing.Point(106, 127);
            this.spnedtUnspentSP.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spnedtUnspentSP.Name = "spnedtUnspentSP";
            this.spnedtUnspentSP.Size = new System.Drawing.Size(61, 20);
            this.spnedtUnspentSP.TabIndex = 16;
            this.spnedtUnspentSP.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 151);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(86, 13);
            this.label19.TabIndex = 23;
            this.label19.Text = "Max Game XP %";
            // 
            // spnedtMaxGameXPPct
            // 
            this.spnedtMaxGameXPPct.Location = new System.Drawing.Point(11, 165);
            this.spnedtMaxGameXPPct.Name = "spnedtMaxGameXPPct";
            this.spnedtMaxGameXPPct.Size = new System.Drawing.Size(76, 20);
            this.spnedtMaxGameXPPct.TabIndex = 24;
            this.spnedtMaxGameXPPct.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnedtMaxGameXPPct.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // chckbxIncludeTodaysGame
            // 
            this.chckbxIncludeTodaysGame.AutoSize = true;
            this.chckbxIncludeTodaysGame.Location = new System.Drawing.Point(321, 93);
            this.chckbxIncludeTodaysGame.Name = "chckbxIncludeTodaysGame";
            this.chckbxIncludeTodaysGame.Size = new System.Drawing.Size(132, 17);
            this.chckbxIncludeTodaysGame.TabIndex = 13;
            this.chckbxIncludeTodaysGame.Text = "Include Today\'s Game";
            this.chckbxIncludeTodaysGame.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Seasons";
            // 
            // spnedtSeasons
            // 
            this.spnedtSeasons.Location = new System.Drawing.Point(11, 127);
            this.spnedtSeasons.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spnedtSeasons.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtSeasons.Name = "spnedtSeasons";
            this.spnedtSeasons.Size = new System.Drawing.Size(45, 20);
            this.spnedtSeasons.TabIndex = 14;
            this.spnedtSeasons.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtSeasons.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // btnCalculateLevel
            // 
            this.btnCalculateLevel.Location = new System.Drawing.Point(104, 214);
            this.btnCalculateLevel.Name = "btnCalculateLevel";
            this.btnCalculateLevel.Size = new System.Drawing.Size(115, 23);
            this.btnCalculateLevel.TabIndex = 33;
            this.btnCalculateLevel.Text = "Estimate Leveling";
            this.btnCalculateLevel.UseVisualStyleBackColor = true;
            this.btnCalculateLevel.Click += new System.EventHandler(this.btnCalculateLevel_Click);
            // 
            // dtgrdvwDailyData
            // 
            this.dtgrdvwDailyData.AllowUserToAddRows = false;
            this.dtgrdvwDailyData.AllowUserToDeleteRows = false;
            this.dtgrdvwDailyData.AllowUserToOrderColumns = true;
            this.dtgrdvwDailyData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgrdvwDailyData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdvwDailyData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmPDSeasonDay,
            this.clmPDDailyXP,
            this.clmPDGameXP,
            this.clmPDXP,
            this.clmPDVDailyXP,
            this.clmPDVXP,
            this.clmPDCurrentLevel,
            this.clmPDTP,
            this.clmPDSP,
            this.clmPDApproxDate,
            this.clmPDAllowedBoosts,
            this.clmPDVSPEarned});
            this.dtgrdvwDailyData.Location = new System.Drawing.Point(11, 243);
            this.dtgrdvwDailyData.Name = "dtgrdvwDailyData";
            this.dtgrdvwDailyData.RowHeadersVisible = false;
            this.dtgrdvwDailyData.RowHeadersWidth = 15;
            this.dtgrdvwDailyData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdvwDailyData.Size = new System.Drawing.Size(454, 177);
            this.dtgrdvwDailyData.TabIndex = 35;
            // 
            // clmPDSeasonDay
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.clmPDSeasonDay.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmPDSeasonDay.HeaderText = "Season/ Day";
            this.clmPDSeasonDay.Name = "clmPDSeasonDay";
            this.clmPDSeasonDay.ReadOnly = true;
            this.clmPDSeasonDay.Width = 50;
            // 
            // clmPDDailyXP
            // 
            this.clmPDDailyXP.HeaderText = "Daily XP";
            this.clmPDDailyXP.Name = "clmPDDailyXP";
            this.clmPDDailyXP.ReadOnly = true;
            this.clmPDDailyXP.Width = 40;
            // 
            // clmPDGameXP
            // 
            this.clmPDGameXP.HeaderText = "Game XP";
            this.clmPDGameXP.Name = "clmPDGameXP";
            this.clmPDGameXP.ReadOnly = true;
            this.clmPDGameXP.Width = 40;
            // 
            // clmPDXP
            // 
            this.clmPDXP.HeaderText = "XP";
            this.clmPDXP.Name = "clmPDXP";
            this.clmPDXP.ReadOnly = true;
            this.clmPDXP.Width = 60;
            // 
            // clmPDVDailyXP
            // 
            this.clmPDVDailyXP.HeaderText = "Daily VXP";
            this.clmPDVDailyXP.Name = "clmPDVDailyXP";
            this.clmPDVDailyXP.ReadOnly = true;
            this.clmPDVDailyXP.Width = 50;
            // 
            // clmPDVXP
            // 
            this.clmPDVXP.HeaderText = "VXP";
            this.clmPDVXP.Name = "clmPDVXP";
            this.clmPDVXP.ReadOnly = true;
            this.clmPDVXP.Width = 60;
            // 
            // clmPDCurrentLevel
            // 
            this.clmPDCurrentLevel.HeaderText = "Level";
            this.clmPDCurrentLevel.Name = "clmPDCurrentLevel";
            this.clmPDCurrentLevel.ReadOnly = true;
            this.clmPDCurrentLevel.Width = 40;
            // 
            // clmPDTP
            // 
            this.clmPDTP.HeaderText = "Tr Pts";
            this.clmPDTP.Name = "clmPDTP";
            this.clmPDTP.ReadOnly = true;
            this.clmPDTP.Width = 40;
            // 
            // clmPDSP
            // 
            this.clmPDSP.HeaderText = "Sk Pts";
            this.clmPDSP.Name = "clmPDSP";
            this.clmPDSP.Width = 40;
            // 
            // clmPDApproxDate
            // 
            this.clmPDApproxDate.HeaderText = "Approx Date";
            this.clmPDApproxDate.Name = "clmPDApproxDate";
            this.clmPDApproxDate.ReadOnly = true;
            // 
            // clmPDAllowedBoosts
            // 
            this.clmPDAllowedBoosts.HeaderText = "Boosts";
            this.clmPDAllowedBoosts.Name = "clmPDAllowedBoosts";
            this.clmPDAllowedBoosts.ReadOnly = true;
            this.clmPDAllowedBoosts.Width = 50;
            // 
            // clmPDVSPEarned
            // 
            this.clmPDVSPEarned.HeaderText = "Vet SP";
            this.clmPDVSPEarned.Name = "clmPDVSPEarned";
            this.clmPDVSPEarned.ReadOnly = true;
            this.clmPDVSPEarned.Width = 50;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(8, 34);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(0, 13);
            this.lblLevel.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(318, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Games on...";
            // 
            // cmbxGameDay
            // 
            this.cmbxGameDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxGameDay.FormattingEnabled = true;
            this.cmbxGameDay.Items.AddRange(new object[] {
            "Odd Days",
            "Even Days",
            "No Games"});
            this.cmbxGameDay.Location = new System.Drawing.Point(321, 69);
            this.cmbxGameDay.Name = "cmbxGameDay";
            this.cmbxGameDay.Size = new System.Drawing.Size(121, 21);
            this.cmbxGameDay.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(229, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Day Of Season";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Current XP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Level";
            // 
            // spnedtDay
            // 
            this.spnedtDay.Location = new System.Drawing.Point(232, 70);
            this.spnedtDay.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.spnedtDay.Name = "spnedtDay";
            this.spnedtDay.Size = new System.Drawing.Size(76, 20);
            this.spnedtDay.TabIndex = 10;
            this.spnedtDay.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnedtXP
            // 
            this.spnedtXP.Location = new System.Drawing.Point(66, 70);
            this.spnedtXP.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spnedtXP.Name = "spnedtXP";
            this.spnedtXP.Size = new System.Drawing.Size(60, 20);
            this.spnedtXP.TabIndex = 6;
            this.spnedtXP.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnLoadNewXP);
            this.tabPage2.Controls.Add(this.btnSaveXPChanges);
            this.tabPage2.Controls.Add(this.dtgrdvwXP);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(476, 429);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "XP Amounts";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnLoadNewXP
            // 
            this.btnLoadNewXP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadNewXP.Location = new System.Drawing.Point(196, 395);
            this.btnLoadNewXP.Name = "btnLoadNewXP";
            this.btnLoadNewXP.Size = new System.Drawing.Size(106, 23);
            this.btnLoadNewXP.TabIndex = 2;
            this.btnLoadNewXP.Text = "Load New";
            this.btnLoadNewXP.UseVisualStyleBackColor = true;
            this.btnLoadNewXP.Click += new System.EventHandler(this.btnLoadNewXP_Click);
            // 
            // btnSaveXPChanges
            // 
            this.btnSaveXPChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveXPChanges.Location = new System.Drawing.Point(308, 395);
            this.btnSaveXPChanges.Name = "btnSaveXPChanges";
            this.btnSaveXPChanges.Size = new System.Drawing.Size(106, 23);
            this.btnSaveXPChanges.TabIndex = 1;
            this.btnSaveXPChanges.Text = "Save Changes";
            this.btnSaveXPChanges.UseVisualStyleBackColor = true;
            this.btnSaveXPChanges.Click += new System.EventHandler(this.btnSaveXPChanges_Click);
            // 
            // dtgrdvwXP
            // 
            this.dtgrdvwXP.AllowUserToAddRows = false;
            this.dtgrdvwXP.AllowUserToDeleteRows = false;
            this.dtgrdvwXP.AllowUserToOrderColumns = true;
            this.dtgrdvwXP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgrdvwXP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdvwXP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LVL,
            this.GXP,
            this.TXP});
            this.dtgrdvwXP.Location = new System.Drawing.Point(8, 8);
            this.dtgrdvwXP.Name = "dtgrdvwXP";
            this.dtgrdvwXP.RowHeadersVisible = false;
            this.dtgrdvwXP.Size = new System.Drawing.Size(406, 381);
            this.dtgrdvwXP.TabIndex = 0;
            // 
            // LVL
            // 
            this.LVL.HeaderText = "Level";
            this.LVL.Name = "LVL";
            this.LVL.ReadOnly = true;
            // 
            // GXP
            // 
            this.GXP.HeaderText = "Game Max XP";
            this.GXP.MaxInputLength = 3;
            this.GXP.Name = "GXP";
            // 
            // TXP
            // 
            this.TXP.HeaderText = "Training XP";
            this.TXP.MaxInputLength = 3;
            this.TXP.Name = "TXP";
            // 
            // tbpagePlayerBuild
            // 
            this.tbpagePlayerBuild.Controls.Add(this.button1);
            this.tbpagePlayerBuild.Controls.Add(this.chckbxImportSAs);
            this.tbpagePlayerBuild.Controls.Add(this.cmbxPlayerURL);
            this.tbpagePlayerBuild.Controls.Add(this.lblTree2);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree2SA5);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree2SA4);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree2SA3);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree2SA2);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree2SA1);
            this.tbpagePlayerBuild.Controls.Add(this.lblTree1);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree1SA5);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree1SA4);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree1SA3);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree1SA2);
            this.tbpagePlayerBuild.Controls.Add(this.spnTree1SA1);
            this.tbpagePlayerBuild.Controls.Add(this.lblSA5);
            this.tbpagePlayerBuild.Controls.Add(this.lblSA4);
            this.tbpagePlayerBuild.Controls.Add(this.lblSA3);
            this.tbpagePlayerBuild.Controls.Add(this.lblSA2);
            this.tbpagePlayerBuild.Controls.Add(this.lblSA1);
            this.tbpagePlayerBuild.Controls.Add(this.label21);
            this.tbpagePlayerBuild.Controls.Add(this.btnPaste);
            this.tbpagePlayerBuild.Controls.Add(this.label16);
            this.tbpagePlayerBuild.Controls.Add(this.label15);
            this.tbpagePlayerBuild.Controls.Add(this.btnNavigate);
            this.tbpagePlayerBuild.Controls.Add(this.label12);
            this.tbpagePlayerBuild.Controls.Add(this.label13);
            this.tbpagePlayerBuild.Controls.Add(this.label11);
            this.tbpagePlayerBuild.Controls.Add(this.label10);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctPun);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctKck);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctCar);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctCat);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctThr);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctTck);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctBlk);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctCon);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctVis);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctSta);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctJum);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctAgi);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctSpd);
            this.tbpagePlayerBuild.Controls.Add(this.spnPctStr);
            this.tbpagePlayerBuild.Controls.Add(this.label7);
            this.tbpagePlayerBuild.Controls.Add(this.label6);
            this.tbpagePlayerBuild.Controls.Add(this.lblPun);
            this.tbpagePlayerBuild.Controls.Add(this.lblCon);
            this.tbpagePlayerBuild.Controls.Add(this.lblKck);
            this.tbpagePlayerBuild.Controls.Add(this.lblCar);
            this.tbpagePlayerBuild.Controls.Add(this.lblCat);
            this.tbpagePlayerBuild.Controls.Add(this.lblThr);
            this.tbpagePlayerBuild.Controls.Add(this.lbltck);
            this.tbpagePlayerBuild.Controls.Add(this.lblBlk);
            this.tbpagePlayerBuild.Controls.Add(this.lblVis);
            this.tbpagePlayerBuild.Controls.Add(this.lblsta);
            this.tbpagePlayerBuild.Controls.Add(this.lblJum);
            this.tbpagePlayerBuild.Controls.Add(this.lblAgi);
            this.tbpagePlayerBuild.Controls.Add(this.lblSpd);
            this.tbpagePlayerBuild.Controls.Add(this.lblStr);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudPun);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudCon);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudKck);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudVis);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudCar);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudSta);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudCat);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudJum);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudThr);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudAgi);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudTck);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudSpd);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudBlk);
            this.tbpagePlayerBuild.Controls.Add(this.nmrcudStr);
            this.tbpagePlayerBuild.Location = new System.Drawing.Point(4, 22);
            this.tbpagePlayerBuild.Name = "tbpagePlayerBuild";
            this.tbpagePlayerBuild.Padding = new System.Windows.Forms.Padding(3);
            this.tbpagePlayerBuild.Size = new System.Drawing.Size(476, 429);
            this.tbpagePlayerBuild.TabIndex = 2;
            this.tbpagePlayerBuild.Text = "Starting Player Build";
            this.tbpagePlayerBuild.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(321, 216);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 26);
            this.button1.TabIndex = 145;
            this.button1.Text = "Build From Scratch";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnBuildFromScratch_Click);
            // 
            // chckbxImportSAs
            // 
            this.chckbxImportSAs.AutoSize = true;
            this.chckbxImportSAs.Location = new System.Drawing.Point(341, 193);
            this.chckbxImportSAs.Name = "chckbxImportSAs";
            this.chckbxImportSAs.Size = new System.Drawing.Size(77, 17);
            this.chckbxImportSAs.TabIndex = 144;
            this.chckbxImportSAs.Text = "Import SAs";
            this.chckbxImportSAs.UseVisualStyleBackColor = true;
            // 
            // cmbxPlayerURL
            // 
            this.cmbxPlayerURL.FormattingEnabled = true;
            this.cmbxPlayerURL.Location = new System.Drawing.Point(9, 318);
            this.cmbxPlayerURL.Name = "cmbxPlayerURL";
            this.cmbxPlayerURL.Size = new System.Drawing.Size(364, 21);
            this.cmbxPlayerURL.TabIndex = 142;
            // 
            // lblTree2
            // 
            this.lblTree2.AutoSize = true;
            this.lblTree2.Location = new System.Drawing.Point(412, 42);
            this.lblTree2.Name = "lblTree2";
            this.lblTree2.Size = new System.Drawing.Size(38, 13);
            this.lblTree2.TabIndex = 141;
            this.lblTree2.Text = "Tree 2";
            // 
            // spnTree2SA5
            // 
            this.spnTree2SA5.Location = new System.Drawing.Point(415, 162);
            this.spnTree2SA5.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree2SA5.Name = "spnTree2SA5";
            this.spnTree2SA5.Size = new System.Drawing.Size(39, 20);
            this.spnTree2SA5.TabIndex = 138;
            // 
            // spnTree2SA4
            // 
            this.spnTree2SA4.Location = new System.Drawing.Point(415, 136);
            this.spnTree2SA4.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree2SA4.Name = "spnTree2SA4";
            this.spnTree2SA4.Size = new System.Drawing.Size(39, 20);
            this.spnTree2SA4.TabIndex = 137;
            // 
            // spnTree2SA3
            // 
            this.spnTree2SA3.Location = new System.Drawing.Point(415, 110);
            this.spnTree2SA3.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree2SA3.Name = "spnTree2SA3";
            this.spnTree2SA3.Size = new System.Drawing.Size(39, 20);
            this.spnTree2SA3.TabIndex = 136;
            // 
            // spnTree2SA2
            // 
            this.spnTree2SA2.Location = new System.Drawing.Point(415, 84);
            this.spnTree2SA2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree2SA2.Name = "spnTree2SA2";
            this.spnTree2SA2.Size = new System.Drawing.Size(39, 20);
            this.spnTree2SA2.TabIndex = 135;
            // 
            // spnTree2SA1
            // 
            this.spnTree2SA1.Location = new System.Drawing.Point(415, 58);
            this.spnTree2SA1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree2SA1.Name = "spnTree2SA1";
            this.spnTree2SA1.Size = new System.Drawing.Size(39, 20);
            this.spnTree2SA1.TabIndex = 134;
            // 
            // lblTree1
            // 
            this.lblTree1.AutoSize = true;
            this.lblTree1.Location = new System.Drawing.Point(367, 42);
            this.lblTree1.Name = "lblTree1";
            this.lblTree1.Size = new System.Drawing.Size(38, 13);
            this.lblTree1.TabIndex = 133;
            this.lblTree1.Text = "Tree 1";
            // 
            // spnTree1SA5
            // 
            this.spnTree1SA5.Location = new System.Drawing.Point(370, 162);
            this.spnTree1SA5.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree1SA5.Name = "spnTree1SA5";
            this.spnTree1SA5.Size = new System.Drawing.Size(39, 20);
            this.spnTree1SA5.TabIndex = 130;
            // 
            // spnTree1SA4
            // 
            this.spnTree1SA4.Location = new System.Drawing.Point(370, 136);
            this.spnTree1SA4.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree1SA4.Name = "spnTree1SA4";
            this.spnTree1SA4.Size = new System.Drawing.Size(39, 20);
            this.spnTree1SA4.TabIndex = 129;
            // 
            // spnTree1SA3
            // 
            this.spnTree1SA3.Location = new System.Drawing.Point(370, 110);
            this.spnTree1SA3.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree1SA3.Name = "spnTree1SA3";
            this.spnTree1SA3.Size = new System.Drawing.Size(39, 20);
            this.spnTree1SA3.TabIndex = 128;
            // 
            // spnTree1SA2
            // 
            this.spnTree1SA2.Location = new System.Drawing.Point(370, 84);
            this.spnTree1SA2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree1SA2.Name = "spnTree1SA2";
            this.spnTree1SA2.Size = new System.Drawing.Size(39, 20);
            this.spnTree1SA2.TabIndex = 127;
            // 
            // spnTree1SA1
            // 
            this.spnTree1SA1.Location = new System.Drawing.Point(370, 58);
            this.spnTree1SA1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnTree1SA1.Name = "spnTree1SA1";
            this.spnTree1SA1.Size = new System.Drawing.Size(39, 20);
            this.spnTree1SA1.TabIndex = 126;
            // 
            // lblSA5
            // 
            this.lblSA5.AutoSize = true;
            this.lblSA5.BackColor = System.Drawing.Color.Black;
            this.lblSA5.ForeColor = System.Drawing.Color.White;
            this.lblSA5.Location = new System.Drawing.Point(333, 164);
            this.lblSA5.Name = "lblSA5";
            this.lblSA5.Size = new System.Drawing.Size(27, 13);
            this.lblSA5.TabIndex = 123;
            this.lblSA5.Text = "SA5";
            // 
            // lblSA4
            // 
            this.lblSA4.AutoSize = true;
            this.lblSA4.BackColor = System.Drawing.Color.Black;
            this.lblSA4.ForeColor = System.Drawing.Color.White;
            this.lblSA4.Location = new System.Drawing.Point(333, 138);
            this.lblSA4.Name = "lblSA4";
            this.lblSA4.Size = new System.Drawing.Size(27, 13);
            this.lblSA4.TabIndex = 122;
            this.lblSA4.Text = "SA4";
            // 
            // lblSA3
            // 
            this.lblSA3.AutoSize = true;
            this.lblSA3.BackColor = System.Drawing.Color.Black;
            this.lblSA3.ForeColor = System.Drawing.Color.White;
            this.lblSA3.Location = new System.Drawing.Point(333, 112);
            this.lblSA3.Name = "lblSA3";
            this.lblSA3.Size = new System.Drawing.Size(27, 13);
            this.lblSA3.TabIndex = 121;
            this.lblSA3.Text = "SA3";
            // 
            // lblSA2
            // 
            this.lblSA2.AutoSize = true;
            this.lblSA2.BackColor = System.Drawing.Color.Black;
            this.lblSA2.ForeColor = System.Drawing.Color.White;
            this.lblSA2.Location = new System.Drawing.Point(333, 86);
            this.lblSA2.Name = "lblSA2";
            this.lblSA2.Size = new System.Drawing.Size(27, 13);
            this.lblSA2.TabIndex = 120;
            this.lblSA2.Text = "SA2";
            // 
            // lblSA1
            // 
            this.lblSA1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblSA1.AutoSize = true;
            this.lblSA1.BackColor = System.Drawing.Color.Black;
            this.lblSA1.ForeColor = System.Drawing.Color.White;
            this.lblSA1.Location = new System.Drawing.Point(333, 60);
            this.lblSA1.Name = "lblSA1";
            this.lblSA1.Size = new System.Drawing.Size(27, 13);
            this.lblSA1.TabIndex = 119;
            this.lblSA1.Text = "SA1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(-4, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(280, 19);
            this.label21.TabIndex = 118;
            this.label21.Text = "Enter NATURAL attribute values ONLY";
            // 
            // btnPaste
            // 
            this.btnPaste.Location = new System.Drawing.Point(341, 347);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(113, 23);
            this.btnPaste.TabIndex = 117;
            this.btnPaste.Text = "Paste Page Source";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 302);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(208, 13);
            this.label16.TabIndex = 116;
            this.label16.Text = "Auto Import Player URL (or player number):";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 341);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(247, 75);
            this.label15.TabIndex = 115;
            this.label15.Text = resources.GetString("label15.Text");
            // 
            // btnNavigate
            // 
            this.btnNavigate.Location = new System.Drawing.Point(379, 318);
            this.btnNavigate.Name = "btnNavigate";
            this.btnNavigate.Size = new System.Drawing.Size(75, 23);
            this.btnNavigate.TabIndex = 114;
            this.btnNavigate.Text = "Navigate";
            this.btnNavigate.UseVisualStyleBackColor = true;
            this.btnNavigate.Click += new System.EventHandler(this.btnNavigate_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(267, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 112;
            this.label12.Text = "Tr Pct";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(206, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 111;
            this.label13.Text = "Attr";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(114, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 110;
            this.label11.Text = "Tr Pct";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(53, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 13);
            this.label10.TabIndex = 109;
            this.label10.Text = "Attr";
            // 
            // spnPctPun
            // 
            this.spnPctPun.Location = new System.Drawing.Point(270, 214);
            this.spnPctPun.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctPun.Name = "spnPctPun";
            this.spnPctPun.Size = new System.Drawing.Size(39, 20);
            this.spnPctPun.TabIndex = 28;
            this.spnPctPun.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctKck
            // 
            this.spnPctKck.Location = new System.Drawing.Point(270, 188);
            this.spnPctKck.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctKck.Name = "spnPctKck";
            this.spnPctKck.Size = new System.Drawing.Size(39, 20);
            this.spnPctKck.TabIndex = 26;
            this.spnPctKck.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctCar
            // 
            this.spnPctCar.Location = new System.Drawing.Point(270, 162);
            this.spnPctCar.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctCar.Name = "spnPctCar";
            this.spnPctCar.Size = new System.Drawing.Size(39, 20);
            this.spnPctCar.TabIndex = 24;
            this.spnPctCar.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctCat
            // 
            this.spnPctCat.Location = new System.Drawing.Point(270, 136);
            this.spnPctCat.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctCat.Name = "spnPctCat";
            this.spnPctCat.Size = new System.Drawing.Size(39, 20);
            this.spnPctCat.TabIndex = 22;
            this.spnPctCat.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctThr
            // 
            this.spnPctThr.Location = new System.Drawing.Point(270, 110);
            this.spnPctThr.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctThr.Name = "spnPctThr";
            this.spnPctThr.Size = new System.Drawing.Size(39, 20);
            this.spnPctThr.TabIndex = 20;
            this.spnPctThr.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctTck
            // 
            this.spnPctTck.Location = new System.Drawing.Point(270, 84);
            this.spnPctTck.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctTck.Name = "spnPctTck";
            this.spnPctTck.Size = new System.Drawing.Size(39, 20);
            this.spnPctTck.TabIndex = 18;
            this.spnPctTck.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctBlk
            // 
            this.spnPctBlk.Location = new System.Drawing.Point(270, 58);
            this.spnPctBlk.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctBlk.Name = "spnPctBlk";
            this.spnPctBlk.Size = new System.Drawing.Size(39, 20);
            this.spnPctBlk.TabIndex = 16;
            this.spnPctBlk.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctCon
            // 
            this.spnPctCon.Location = new System.Drawing.Point(117, 214);
            this.spnPctCon.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctCon.Name = "spnPctCon";
            this.spnPctCon.Size = new System.Drawing.Size(39, 20);
            this.spnPctCon.TabIndex = 14;
            this.spnPctCon.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctVis
            // 
            this.spnPctVis.Location = new System.Drawing.Point(117, 188);
            this.spnPctVis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctVis.Name = "spnPctVis";
            this.spnPctVis.Size = new System.Drawing.Size(39, 20);
            this.spnPctVis.TabIndex = 12;
            this.spnPctVis.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctSta
            // 
            this.spnPctSta.Location = new System.Drawing.Point(117, 162);
            this.spnPctSta.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctSta.Name = "spnPctSta";
            this.spnPctSta.Size = new System.Drawing.Size(39, 20);
            this.spnPctSta.TabIndex = 10;
            this.spnPctSta.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctJum
            // 
            this.spnPctJum.Location = new System.Drawing.Point(117, 136);
            this.spnPctJum.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctJum.Name = "spnPctJum";
            this.spnPctJum.Size = new System.Drawing.Size(39, 20);
            this.spnPctJum.TabIndex = 8;
            this.spnPctJum.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctAgi
            // 
            this.spnPctAgi.Location = new System.Drawing.Point(117, 110);
            this.spnPctAgi.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctAgi.Name = "spnPctAgi";
            this.spnPctAgi.Size = new System.Drawing.Size(39, 20);
            this.spnPctAgi.TabIndex = 6;
            this.spnPctAgi.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctSpd
            // 
            this.spnPctSpd.Location = new System.Drawing.Point(117, 84);
            this.spnPctSpd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctSpd.Name = "spnPctSpd";
            this.spnPctSpd.Size = new System.Drawing.Size(39, 20);
            this.spnPctSpd.TabIndex = 4;
            this.spnPctSpd.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // spnPctStr
            // 
            this.spnPctStr.Location = new System.Drawing.Point(117, 58);
            this.spnPctStr.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnPctStr.Name = "spnPctStr";
            this.spnPctStr.Size = new System.Drawing.Size(39, 20);
            this.spnPctStr.TabIndex = 2;
            this.spnPctStr.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Blue;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(15, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(236, 13);
            this.label7.TabIndex = 94;
            this.label7.Text = "Blue Background indicates a secondary attribute";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Green;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(15, 252);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(228, 13);
            this.label6.TabIndex = 93;
            this.label6.Text = "Green Background indicates a primary attribute";
            // 
            // lblPun
            // 
            this.lblPun.AutoSize = true;
            this.lblPun.BackColor = System.Drawing.Color.Black;
            this.lblPun.ForeColor = System.Drawing.Color.White;
            this.lblPun.Location = new System.Drawing.Point(172, 216);
            this.lblPun.Name = "lblPun";
            this.lblPun.Size = new System.Drawing.Size(26, 13);
            this.lblPun.TabIndex = 91;
            this.lblPun.Text = "Pun";
            // 
            // lblCon
            // 
            this.lblCon.AutoSize = true;
            this.lblCon.BackColor = System.Drawing.Color.Black;
            this.lblCon.ForeColor = System.Drawing.Color.White;
            this.lblCon.Location = new System.Drawing.Point(15, 216);
            this.lblCon.Name = "lblCon";
            this.lblCon.Size = new System.Drawing.Size(26, 13);
            this.lblCon.TabIndex = 90;
            this.lblCon.Text = "Con";
            // 
            // lblKck
            // 
            this.lblKck.AutoSize = true;
            this.lblKck.BackColor = System.Drawing.Color.Black;
            this.lblKck.ForeColor = System.Drawing.Color.White;
            this.lblKck.Location = new System.Drawing.Point(172, 190);
            this.lblKck.Name = "lblKck";
            this.lblKck.Size = new System.Drawing.Size(26, 13);
            this.lblKck.TabIndex = 89;
            this.lblKck.Text = "Kck";
            // 
            // lblCar
            // 
            this.lblCar.AutoSize = true;
            this.lblCar.BackColor = System.Drawing.Color.Black;
            this.lblCar.ForeColor = System.Drawing.Color.White;
            this.lblCar.Location = new System.Drawing.Point(172, 164);
            this.lblCar.Name = "lblCar";
            this.lblCar.Size = new System.Drawing.Size(23, 13);
            this.lblCar.TabIndex = 88;
            this.lblCar.Text = "Car";
            // 
            // lblCat
            // 
            this.lblCat.AutoSize = true;
            this.lblCat.BackColor = System.Drawing.Color.Black;
            this.lblCat.ForeColor = System.Drawing.Color.White;
            this.lblCat.Location = new System.Drawing.Point(172, 138);
            this.lblCat.Name = "lblCat";
            this.lblCat.Size = new System.Drawing.Size(23, 13);
            this.lblCat.TabIndex = 87;
            this.lblCat.Text = "Cat";
            // 
            // lblThr
            // 
            this.lblThr.AutoSize = true;
            this.lblThr.BackColor = System.Drawing.Color.Black;
            this.lblThr.ForeColor = System.Drawing.Color.White;
            this.lblThr.Location = new System.Drawing.Point(172, 112);
            this.lblThr.Name = "lblThr";
            this.lblThr.Size = new System.Drawing.Size(23, 13);
            this.lblThr.TabIndex = 86;
            this.lblThr.Text = "Thr";
            // 
            // lbltck
            // 
            this.lbltck.AutoSize = true;
            this.lbltck.BackColor = System.Drawing.Color.Black;
            this.lbltck.ForeColor = System.Drawing.Color.White;
            this.lbltck.Location = new System.Drawing.Point(172, 86);
            this.lbltck.Name = "lbltck";
            this.lbltck.Size = new System.Drawing.Size(26, 13);
            this.lbltck.TabIndex = 85;
            this.lbltck.Text = "Tck";
            // 
            // lblBlk
            // 
            this.lblBlk.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblBlk.AutoSize = true;
            this.lblBlk.BackColor = System.Drawing.Color.Black;
            this.lblBlk.ForeColor = System.Drawing.Color.White;
            this.lblBlk.Location = new System.Drawing.Point(172, 60);
            this.lblBlk.Name = "lblBlk";
            this.lblBlk.Size = new System.Drawing.Size(22, 13);
            this.lblBlk.TabIndex = 84;
            this.lblBlk.Text = "Blk";
            // 
            // lblVis
            // 
            this.lblVis.AutoSize = true;
            this.lblVis.BackColor = System.Drawing.Color.Black;
            this.lblVis.ForeColor = System.Drawing.Color.White;
            this.lblVis.Location = new System.Drawing.Point(15, 190);
            this.lblVis.Name = "lblVis";
            this.lblVis.Size = new System.Drawing.Size(21, 13);
            this.lblVis.TabIndex = 83;
            this.lblVis.Text = "Vis";
            // 
            // lblsta
            // 
            this.lblsta.AutoSize = true;
            this.lblsta.BackColor = System.Drawing.Color.Black;
            this.lblsta.ForeColor = System.Drawing.Color.White;
            this.lblsta.Location = new System.Drawing.Point(15, 164);
            this.lblsta.Name = "lblsta";
            this.lblsta.Size = new System.Drawing.Size(23, 13);
            this.lblsta.TabIndex = 82;
            this.lblsta.Text = "Sta";
            // 
            // lblJum
            // 
            this.lblJum.AutoSize = true;
            this.lblJum.BackColor = System.Drawing.Color.Black;
            this.lblJum.ForeColor = System.Drawing.Color.White;
            this.lblJum.Location = new System.Drawing.Point(15, 138);
            this.lblJum.Name = "lblJum";
            this.lblJum.Size = new System.Drawing.Size(26, 13);
            this.lblJum.TabIndex = 81;
            this.lblJum.Text = "Jum";
            // 
            // lblAgi
            // 
            this.lblAgi.AutoSize = true;
            this.lblAgi.BackColor = System.Drawing.Color.Black;
            this.lblAgi.ForeColor = System.Drawing.Color.White;
            this.lblAgi.Location = new System.Drawing.Point(15, 112);
            this.lblAgi.Name = "lblAgi";
            this.lblAgi.Size = new System.Drawing.Size(22, 13);
            this.lblAgi.TabIndex = 80;
            this.lblAgi.Text = "Agi";
            // 
            // lblSpd
            // 
            this.lblSpd.AutoSize = true;
            this.lblSpd.BackColor = System.Drawing.Color.Black;
            this.lblSpd.ForeColor = System.Drawing.Color.White;
            this.lblSpd.Location = new System.Drawing.Point(15, 86);
            this.lblSpd.Name = "lblSpd";
            this.lblSpd.Size = new System.Drawing.Size(26, 13);
            this.lblSpd.TabIndex = 79;
            this.lblSpd.Text = "Spd";
            // 
            // lblStr
            // 
            this.lblStr.AutoSize = true;
            this.lblStr.BackColor = System.Drawing.Color.Black;
            this.lblStr.ForeColor = System.Drawing.Color.White;
            this.lblStr.Location = new System.Drawing.Point(15, 60);
            this.lblStr.Name = "lblStr";
            this.lblStr.Size = new System.Drawing.Size(20, 13);
            this.lblStr.TabIndex = 78;
            this.lblStr.Text = "Str";
            // 
            // nmrcudPun
            // 
            this.nmrcudPun.DecimalPlaces = 2;
            this.nmrcudPun.Location = new System.Drawing.Point(209, 214);
            this.nmrcudPun.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudPun.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudPun.Name = "nmrcudPun";
            this.nmrcudPun.Size = new System.Drawing.Size(55, 20);
            this.nmrcudPun.TabIndex = 27;
            this.nmrcudPun.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudPun.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudCon
            // 
            this.nmrcudCon.DecimalPlaces = 2;
            this.nmrcudCon.Location = new System.Drawing.Point(56, 214);
            this.nmrcudCon.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudCon.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudCon.Name = "nmrcudCon";
            this.nmrcudCon.Size = new System.Drawing.Size(55, 20);
            this.nmrcudCon.TabIndex = 13;
            this.nmrcudCon.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudCon.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudKck
            // 
            this.nmrcudKck.DecimalPlaces = 2;
            this.nmrcudKck.Location = new System.Drawing.Point(209, 188);
            this.nmrcudKck.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudKck.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudKck.Name = "nmrcudKck";
            this.nmrcudKck.Size = new System.Drawing.Size(55, 20);
            this.nmrcudKck.TabIndex = 25;
            this.nmrcudKck.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudKck.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudVis
            // 
            this.nmrcudVis.DecimalPlaces = 2;
            this.nmrcudVis.Location = new System.Drawing.Point(56, 188);
            this.nmrcudVis.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudVis.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudVis.Name = "nmrcudVis";
            this.nmrcudVis.Size = new System.Drawing.Size(55, 20);
            this.nmrcudVis.TabIndex = 11;
            this.nmrcudVis.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudVis.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudCar
            // 
            this.nmrcudCar.DecimalPlaces = 2;
            this.nmrcudCar.Location = new System.Drawing.Point(209, 162);
            this.nmrcudCar.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudCar.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudCar.Name = "nmrcudCar";
            this.nmrcudCar.Size = new System.Drawing.Size(55, 20);
            this.nmrcudCar.TabIndex = 23;
            this.nmrcudCar.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudCar.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudSta
            // 
            this.nmrcudSta.DecimalPlaces = 2;
            this.nmrcudSta.Location = new System.Drawing.Point(56, 162);
            this.nmrcudSta.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudSta.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudSta.Name = "nmrcudSta";
            this.nmrcudSta.Size = new System.Drawing.Size(55, 20);
            this.nmrcudSta.TabIndex = 9;
            this.nmrcudSta.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudSta.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudCat
            // 
            this.nmrcudCat.DecimalPlaces = 2;
            this.nmrcudCat.Location = new System.Drawing.Point(209, 136);
            this.nmrcudCat.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudCat.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudCat.Name = "nmrcudCat";
            this.nmrcudCat.Size = new System.Drawing.Size(55, 20);
            this.nmrcudCat.TabIndex = 21;
            this.nmrcudCat.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudCat.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudJum
            // 
            this.nmrcudJum.DecimalPlaces = 2;
            this.nmrcudJum.Location = new System.Drawing.Point(56, 136);
            this.nmrcudJum.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudJum.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudJum.Name = "nmrcudJum";
            this.nmrcudJum.Size = new System.Drawing.Size(55, 20);
            this.nmrcudJum.TabIndex = 7;
            this.nmrcudJum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudJum.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudThr
            // 
            this.nmrcudThr.DecimalPlaces = 2;
            this.nmrcudThr.Location = new System.Drawing.Point(209, 110);
            this.nmrcudThr.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudThr.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudThr.Name = "nmrcudThr";
            this.nmrcudThr.Size = new System.Drawing.Size(55, 20);
            this.nmrcudThr.TabIndex = 19;
            this.nmrcudThr.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudThr.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudAgi
            // 
            this.nmrcudAgi.DecimalPlaces = 2;
            this.nmrcudAgi.Location = new System.Drawing.Point(56, 110);
            this.nmrcudAgi.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudAgi.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudAgi.Name = "nmrcudAgi";
            this.nmrcudAgi.Size = new System.Drawing.Size(55, 20);
            this.nmrcudAgi.TabIndex = 5;
            this.nmrcudAgi.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudAgi.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudTck
            // 
            this.nmrcudTck.DecimalPlaces = 2;
            this.nmrcudTck.Location = new System.Drawing.Point(209, 84);
            this.nmrcudTck.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudTck.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudTck.Name = "nmrcudTck";
            this.nmrcudTck.Size = new System.Drawing.Size(55, 20);
            this.nmrcudTck.TabIndex = 17;
            this.nmrcudTck.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudTck.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudSpd
            // 
            this.nmrcudSpd.DecimalPlaces = 2;
            this.nmrcudSpd.Location = new System.Drawing.Point(56, 84);
            this.nmrcudSpd.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudSpd.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudSpd.Name = "nmrcudSpd";
            this.nmrcudSpd.Size = new System.Drawing.Size(55, 20);
            this.nmrcudSpd.TabIndex = 3;
            this.nmrcudSpd.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudSpd.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudBlk
            // 
            this.nmrcudBlk.DecimalPlaces = 2;
            this.nmrcudBlk.Location = new System.Drawing.Point(209, 58);
            this.nmrcudBlk.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudBlk.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudBlk.Name = "nmrcudBlk";
            this.nmrcudBlk.Size = new System.Drawing.Size(55, 20);
            this.nmrcudBlk.TabIndex = 15;
            this.nmrcudBlk.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudBlk.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // nmrcudStr
            // 
            this.nmrcudStr.DecimalPlaces = 2;
            this.nmrcudStr.Location = new System.Drawing.Point(56, 58);
            this.nmrcudStr.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmrcudStr.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nmrcudStr.Name = "nmrcudStr";
            this.nmrcudStr.Size = new System.Drawing.Size(55, 20);
            this.nmrcudStr.TabIndex = 1;
            this.nmrcudStr.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmrcudStr.Enter += new System.EventHandler(this.nmrcudStr_Enter);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(484, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(92, 22);
            this.toolStripMenuItem1.Text = "Exit";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.estimateLevelGainsToolStripMenuItem,
            this.estimateLevelingToolStripMenuItem,
            this.buildAPlayerToolStripMenuItem,
            this.newPlayerBuildSliderToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.actionsToolStripMenuItem.Text = "Actions";
            // 
            // estimateLevelGainsToolStripMenuItem
            // 
            this.estimateLevelGainsToolStripMenuItem.Name = "estimateLevelGainsToolStripMenuItem";
            this.estimateLevelGainsToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.estimateLevelGainsToolStripMenuItem.Text = "Estimate Level Gains";
            this.estimateLevelGainsToolStripMenuItem.Click += new System.EventHandler(this.btnEstimate_Click);
            // 
            // estimateLevelingToolStripMenuItem
            // 
            this.estimateLevelingToolStripMenuItem.Name = "estimateLevelingToolStripMenuItem";
            this.estimateLevelingToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.estimateLevelingToolStripMenuItem.Text = "Estimate Leveling";
            this.estimateLevelingToolStripMenuItem.Click += new System.EventHandler(this.btnCalculateLevel_Click);
            // 
            // buildAPlayerToolStripMenuItem
            // 
            this.buildAPlayerToolStripMenuItem.Name = "buildAPlayerToolStripMenuItem";
            this.buildAPlayerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.buildAPlayerToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.buildAPlayerToolStripMenuItem.Text = "Build a Player";
            this.buildAPlayerToolStripMenuItem.Click += new System.EventHandler(this.btnTrain_Click);
            // 
            // newPlayerBuildSliderToolStripMenuItem
            // 
            this.newPlayerBuildSliderToolStripMenuItem.Name = "newPlayerBuildSliderToolStripMenuItem";
            this.newPlayerBuildSliderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.newPlayerBuildSliderToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.newPlayerBuildSliderToolStripMenuItem.Text = "Start a New Build From Scratch";
            this.newPlayerBuildSliderToolStripMenuItem.Click += new System.EventHandler(this.newPlayerBuildSliderToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem2.Text = "Help...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem3.Text = "About...";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 479);
            this.Controls.Add(this.tbcntrlPlayer);
            this.Controls.Add(this.menuStrip1);
            this.MinimumSize = new System.Drawing.Size(422, 506);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELRITRO Player Builder";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.tbcntrlPlayer.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnPreSeasonTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUnspentVSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnVXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBoostDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUnspentBoosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOffSeasonTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUnspentBTs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtUnspentTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtUnspentSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtMaxGameXPPct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtSeasons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwDailyData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtXP)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwXP)).EndInit();
            this.tbpagePlayerBuild.ResumeLayout(false);
            this.tbpagePlayerBuild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree2SA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTree1SA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctPun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctKck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctCat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctThr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctTck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctBlk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctVis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctSta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctJum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctAgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctSpd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPctStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudPun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudKck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudVis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudJum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudThr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudAgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudTck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSpd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudBlk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudStr)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tbcntrlPlayer;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dtgrdvwXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LVL;
        private System.Windows.Forms.DataGridViewTextBoxColumn GXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TXP;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbxGameDay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown spnedtDay;
        private System.Windows.Forms.NumericUpDown spnedtXP;
        private System.Windows.Forms.TabPage tbpagePlayerBuild;
        private System.Windows.Forms.DataGridView dtgrdvwDailyData;
        private System.Windows.Forms.Button btnCalculateLevel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown spnedtSeasons;
        private System.Windows.Forms.CheckBox chckbxIncludeTodaysGame;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown spnedtMaxGameXPPct;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown spnedtUnspentSP;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown spnedtUnspentTP;
        private System.Windows.Forms.NumericUpDown spnedtLevel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPun;
        private System.Windows.Forms.Label lblCon;
        private System.Windows.Forms.Label lblKck;
        private System.Windows.Forms.Label lblCar;
        private System.Windows.Forms.Label lblCat;
        private System.Windows.Forms.Label lblThr;
        private System.Windows.Forms.Label lbltck;
        private System.Windows.Forms.Label lblBlk;
        private System.Windows.Forms.Label lblVis;
        private System.Windows.Forms.Label lblsta;
        private System.Windows.Forms.Label lblJum;
        private System.Windows.Forms.Label lblAgi;
        private System.Windows.Forms.Label lblSpd;
        private System.Windows.Forms.Label lblStr;
        private System.Windows.Forms.NumericUpDown nmrcudPun;
        private System.Windows.Forms.NumericUpDown nmrcudCon;
        private System.Windows.Forms.NumericUpDown nmrcudKck;
        private System.Windows.Forms.NumericUpDown nmrcudVis;
        private System.Windows.Forms.NumericUpDown nmrcudCar;
        private System.Windows.Forms.NumericUpDown nmrcudSta;
        private System.Windows.Forms.NumericUpDown nmrcudCat;
        private System.Windows.Forms.NumericUpDown nmrcudJum;
        private System.Windows.Forms.NumericUpDown nmrcudThr;
        private System.Windows.Forms.NumericUpDown nmrcudAgi;
        private System.Windows.Forms.NumericUpDown nmrcudTck;
        private System.Windows.Forms.NumericUpDown nmrcudSpd;
        private System.Windows.Forms.NumericUpDown nmrcudBlk;
        private System.Windows.Forms.NumericUpDown nmrcudStr;
        private System.Windows.Forms.Button btnTrain;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown spnPctPun;
        private System.Windows.Forms.NumericUpDown spnPctKck;
        private System.Windows.Forms.NumericUpDown spnPctCar;
        private System.Windows.Forms.NumericUpDown spnPctCat;
        private System.Windows.Forms.NumericUpDown spnPctThr;
        private System.Windows.Forms.NumericUpDown spnPctTck;
        private System.Windows.Forms.NumericUpDown spnPctBlk;
        private System.Windows.Forms.NumericUpDown spnPctCon;
        private System.Windows.Forms.NumericUpDown spnPctVis;
        private System.Windows.Forms.NumericUpDown spnPctSta;
        private System.Windows.Forms.NumericUpDown spnPctJum;
        private System.Windows.Forms.NumericUpDown spnPctAgi;
        private System.Windows.Forms.NumericUpDown spnPctSpd;
        private System.Windows.Forms.NumericUpDown spnPctStr;
        private System.Windows.Forms.Button btnNavigate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbxPosition;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown spnUnspentBTs;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown spnOffSeasonTP;
        private System.Windows.Forms.Button btnSaveXPChanges;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.Button btnLoadNewXP;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown spnUnspentBoosts;
        private System.Windows.Forms.Button btnPaste;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblBoostDay;
        private System.Windows.Forms.NumericUpDown spnBoostDay;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown spnUnspentVSP;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown spnVXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDSeasonDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDDailyXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDGameXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDVDailyXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDVXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDCurrentLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDTP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDApproxDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDAllowedBoosts;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPDVSPEarned;
        private System.Windows.Forms.Label lblTree2;
        private System.Windows.Forms.NumericUpDown spnTree2SA5;
        private System.Windows.Forms.NumericUpDown spnTree2SA4;
        private System.Windows.Forms.NumericUpDown spnTree2SA3;
        private System.Windows.Forms.NumericUpDown spnTree2SA2;
        private System.Windows.Forms.NumericUpDown spnTree2SA1;
        private System.Windows.Forms.Label lblTree1;
        private System.Windows.Forms.NumericUpDown spnTree1SA5;
        private System.Windows.Forms.NumericUpDown spnTree1SA4;
        private System.Windows.Forms.NumericUpDown spnTree1SA3;
        private System.Windows.Forms.NumericUpDown spnTree1SA2;
        private System.Windows.Forms.NumericUpDown spnTree1SA1;
        private System.Windows.Forms.Label lblSA5;
        private System.Windows.Forms.Label lblSA4;
        private System.Windows.Forms.Label lblSA3;
        private System.Windows.Forms.Label lblSA2;
        private System.Windows.Forms.Label lblSA1;
        private System.Windows.Forms.ComboBox cmbxPlayerURL;
        private System.Windows.Forms.CheckBox chckbxImportSAs;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown spnPreSeasonTP;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estimateLevelGainsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estimateLevelingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildAPlayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newPlayerBuildSliderToolStripMenuItem;
        private System.Windows.Forms.Button btnBuildFromScratch;
        private System.Windows.Forms.Button button1;

        private System.Xml.XmlDocument m_XPData;
        private System.Collections.Generic.Dictionary<int, XPInfo> m_XPDataDict;
        private System.Windows.Forms.WebBrowser m_ImportWB;


        private const string PLAYERURLFILE = "url.xml";
        private const string PLAYERURLNODENAME = "PlayerUrl";
        private System.Collections.Generic.List<Archetype> m_Archetypes;
    }
}
