namespace Builder
{
    partial class BuildScreen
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSeasonDay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTPAvail = new System.Windows.Forms.Label();
            this.lblSPAvail = new System.Windows.Forms.Label();
            this.lblBTAvail = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtgrdvwDailyLook = new System.Windows.Forms.DataGridView();
            this.clmRBSeasonDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBGameXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBTrXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBVXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBTotalSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBBlk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBSpd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBTck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBAgi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBThr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBJum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBSta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBVis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBKck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBCon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBPun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBSPSpent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBTPSpent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBBTsEarned = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBSpentBTs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBBoostsUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRBVSPSpent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNightlyProcessing = new System.Windows.Forms.Button();
            this.btnBackupOneDay = new System.Windows.Forms.Button();
            this.btnRemoveCapGoal = new System.Windows.Forms.Button();
            this.btnAddCapGoal = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbxSoftcaps = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbxGoalSkill = new System.Windows.Forms.ComboBox();
            this.dtgrdvwTargets = new System.Windows.Forms.DataGridView();
            this.clmTargetSkill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTargetNatPlusSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTargetSPToTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnTargetCurrTraining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBTToSP = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.grpbxSP = new System.Windows.Forms.GroupBox();
            this.btnRemoveSkillSP = new System.Windows.Forms.Button();
            this.btnAddSkillSP = new System.Windows.Forms.Button();
            this.dtrgdvwSPSpent = new System.Windows.Forms.DataGridView();
            this.clmnSSkillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSPoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.spnSPToAdd = new System.Windows.Forms.NumericUpDown();
            this.cmbxSPSkill = new System.Windows.Forms.ComboBox();
            this.grpbxTraining = new System.Windows.Forms.GroupBox();
            this.btnRemoveTraining = new System.Windows.Forms.Button();
            this.dtgrdvwTraining = new System.Windows.Forms.DataGridView();
            this.clmTIntensity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTAttr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTA1Pct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTAttr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTA2PctGain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTActBonus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnTrain = new System.Windows.Forms.Button();
            this.chckNoActivity = new System.Windows.Forms.CheckBox();
            this.rdbtnNormal = new System.Windows.Forms.RadioButton();
            this.rdbtnIntense = new System.Windows.Forms.RadioButton();
            this.cmbxAttr2 = new System.Windows.Forms.ComboBox();
            this.cmbxAttr1 = new System.Windows.Forms.ComboBox();
            this.btnProcess = new System.Windows.Forms.Button();
            this.btnProcessGame = new System.Windows.Forms.Button();
            this.lblBoosts = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnBoost = new System.Windows.Forms.Button();
            this.tbpgcntrGoals = new System.Windows.Forms.TabControl();
            this.tbpgCapGoals = new System.Windows.Forms.TabPage();
            this.tbpgAutobuild = new System.Windows.Forms.TabPage();
            this.lblBoostDay = new System.Windows.Forms.Label();
            this.spnBoostDay = new System.Windows.Forms.NumericUpDown();
            this.chckbxAutobuildBonusTokens = new System.Windows.Forms.CheckBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbxAutobuildTargetCap = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbxAutobuildSkill = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbxAutobuild = new System.Windows.Forms.ComboBox();
            this.spnAutobuildCount = new System.Windows.Forms.NumericUpDown();
            this.lblMaxGameXPPct = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.boostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bT1SPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbxGamesOn = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.buildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.processGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processNightlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupOneDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupXDaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewApproximateTrainingPercentagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblVetSPAvail = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwDailyLook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwTargets)).BeginInit();
            this.grpbxSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtrgdvwSPSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSPToAdd)).BeginInit();
            this.grpbxTraining.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwTraining)).BeginInit();
            this.tbpgcntrGoals.SuspendLayout();
            this.tbpgCapGoals.SuspendLayout();
            this.tbpgAutobuild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnBoostDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAutobuildCount)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "Player Season-Day:";
            // 
            // lblSeasonDay
            // 
            this.lblSeasonDay.AutoSize = true;
            this.lblSeasonDay.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeasonDay.Location = new System.Drawing.Point(219, 34);
            this.lblSeasonDay.Name = "lblSeasonDay";
            this.lblSeasonDay.Size = new System.Drawing.Size(63, 25);
            this.lblSeasonDay.TabIndex = 7;
            this.lblSeasonDay.Text = "10-39";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(445, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "TP Available:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(445, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "SP Available:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(552, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "BT Avail:";
            // 
            // lblTPAvail
            // 
            this.lblTPAvail.Location = new System.Drawing.Point(521, 43);
            this.lblTPAvail.Name = "lblTPAvail";
            this.lblTPAvail.Size = new System.Drawing.Size(27, 13);
            this.lblTPAvail.TabIndex = 14;
            this.lblTPAvail.Text = "label5";
            // 
            // lblSPAvail
            // 
            this.lblSPAvail.Location = new System.Drawing.Point(521, 59);
            this.lblSPAvail.Name = "lblSPAvail";
            this.lblSPAvail.Size = new System.Drawing.Size(27, 13);
            this.lblSPAvail.TabIndex = 15;
            this.lblSPAvail.Text = "label5";
            // 
            // lblBTAvail
            // 
            this.lblBTAvail.Location = new System.Drawing.Point(598, 43);
            this.lblBTAvail.Name = "lblBTAvail";
            this.lblBTAvail.Size = new System.Drawing.Size(28, 13);
            this.lblBTAvail.TabIndex = 16;
            this.lblBTAvail.Text = "label5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 374);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Running Build:";
            // 
            // dtgrdvwDailyLook
            // 
            this.dtgrdvwDailyLook.AllowUserToAddRows = false;
            this.dtgrdvwDailyLook.AllowUserToDeleteRows = false;
            this.dtgrdvwDailyLook.AllowUserToOrderColumns = true;
            this.dtgrdvwDailyLook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdvwDailyLook.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgrdvwDailyLook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdvwDailyLook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmRBSeasonDay,
            this.clmRBGameXP,
            this.clmRBTrXP,
            this.clmRBVXP,
            this.clmRBXP,
            this.clmRBLevel,
            this.clmRBTotalSP,
            this.clmRBStr,
            this.clmRBBlk,
            this.clmRBSpd,
            this.clmRBTck,
            this.clmRBAgi,
            this.clmRBThr,
            this.clmRBJum,
            this.clmRBCat,
            this.clmRBSta,
            this.clmRBCar,
            this.clmRBVis,
            this.clmRBKck,
            this.clmRBCon,
            this.clmRBPun,
            this.clmRBSPSpent,
            this.clmRBTPSpent,
            this.clmRBBTsEarned,
            this.clmRBSpentBTs,
            this.clmRBBoostsUsed,
            this.clmRBVSPSpent});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgrdvwDailyLook.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgrdvwDailyLook.Location = new System.Drawing.Point(11, 391);
            this.dtgrdvwDailyLook.MultiSelect = false;
            this.dtgrdvwDailyLook.Name = "dtgrdvwDailyLook";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdvwDailyLook.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgrdvwDailyLook.RowHeadersVisible = false;
            this.dtgrdvwDailyLook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdvwDailyLook.Size = new System.Drawing.Size(712, 166);
            this.dtgrdvwDailyLook.TabIndex = 9;
            // 
            // clmRBSeasonDay
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.clmRBSeasonDay.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmRBSeasonDay.HeaderText = "Season/ Day";
            this.clmRBSeasonDay.Name = "clmRBSeasonDay";
            this.clmRBSeasonDay.ReadOnly = true;
            this.clmRBSeasonDay.Width = 50;
            // 
            // clmRBGameXP
            // 
            this.clmRBGameXP.HeaderText = "Game XP";
            this.clmRBGameXP.Name = "clmRBGameXP";
            this.clmRBGameXP.ReadOnly = true;
            this.clmRBGameXP.Width = 40;
            // 
            // clmRBTrXP
            // 
            this.clmRBTrXP.HeaderText = "Tr XP";
            this.clmRBTrXP.Name = "clmRBTrXP";
            this.clmRBTrXP.ReadOnly = true;
            this.clmRBTrXP.Width = 40;
            // 
            // clmRBVXP
            // 
            this.clmRBVXP.HeaderText = "Vet XP";
            this.clmRBVXP.Name = "clmRBVXP";
            this.clmRBVXP.ReadOnly = true;
            this.clmRBVXP.Width = 40;
            // 
            // clmRBXP
            // 
            this.clmRBXP.HeaderText = "Tot XP";
            this.clmRBXP.Name = "clmRBXP";
            this.clmRBXP.ReadOnly = true;
            this.clmRBXP.Width = 40;
            // 
            // clmRBLevel
            // 
            this.clmRBLevel.HeaderText = "Level";
            this.clmRBLevel.Name = "clmRBLevel";
            this.clmRBLevel.ReadOnly = true;
            this.clmRBLevel.Width = 40;
            // 
            // clmRBTotalSP
            // 
            this.clmRBTotalSP.HeaderText = "Total SP";
            this.clmRBTotalSP.Name = "clmRBTotalSP";
            this.clmRBTotalSP.ReadOnly = true;
            this.clmRBTotalSP.Width = 60;
            // 
            // clmRBStr
            // 
            this.clmRBStr.HeaderText = "Str/%";
            this.clmRBStr.Name = "clmRBStr";
            this.clmRBStr.ReadOnly = true;
            this.clmRBStr.Width = 55;
            // 
            // clmRBBlk
            // 
            this.clmRBBlk.HeaderText = "Blk/%";
            this.clmRBBlk.Name = "clmRBBlk";
            this.clmRBBlk.ReadOnly = true;
            this.clmRBBlk.Width = 55;
            // 
            // clmRBSpd
            // 
            this.clmRBSpd.HeaderText = "Spd/%";
            this.clmRBSpd.Name = "clmRBSpd";
            this.clmRBSpd.ReadOnly = true;
            this.clmRBSpd.Width = 55;
            // 
            // clmRBTck
            // 
            this.clmRBTck.HeaderText = "Tck/%";
            this.clmRBTck.Name = "clmRBTck";
            this.clmRBTck.ReadOnly = true;
            this.clmRBTck.Width = 55;
            // 
            // clmRBAgi
            // 
            this.clmRBAgi.HeaderText = "Agi/%";
            this.clmRBAgi.Name = "clmRBAgi";
            this.clmRBAgi.ReadOnly = true;
            this.clmRBAgi.Width = 55;
            // 
            // clmRBThr
            // 
            this.clmRBThr.HeaderText = "Thr/%";
            this.clmRBThr.Name = "clmRBThr";
            this.clmRBThr.ReadOnly = true;
            this.clmRBThr.Width = 55;
            // 
            // clmRBJum
            // 
            this.clmRBJum.HeaderText = "Jum/%";
            this.clmRBJum.Name = "clmRBJum";
            this.clmRBJum.ReadOnly = true;
            this.clmRBJum.Width = 55;
            // 
            // clmRBCat
            // 
            this.clmRBCat.HeaderText = "Cat/%";
            this.clmRBCat.Name = "clmRBCat";
            this.clmRBCat.ReadOnly = true;
            this.clmRBCat.Width = 55;
            // 
            // clmRBSta
            // 
            this.clmRBSta.HeaderText = "Sta/%";
            this.clmRBSta.Name = "clmRBSta";
            this.clmRBSta.ReadOnly = true;
            this.clmRBSta.Width = 55;
            // 
            // clmRBCar
            // 
            this.clmRBCar.HeaderText = "Car/%";
            this.clmRBCar.Name = "clmRBCar";
            this.clmRBCar.ReadOnly = true;
            this.clmRBCar.Width = 55;
            // 
            // clmRBVis
            // 
            this.clmRBVis.HeaderText = "Vis/%";
            this.clmRBVis.Name = "clmRBVis";
            this.clmRBVis.ReadOnly = true;
            this.clmRBVis.Width = 55;
            // 
            // clmRBKck
            // 
            this.clmRBKck.HeaderText = "Kck/%";
            this.clmRBKck.Name = "clmRBKck";
            this.clmRBKck.ReadOnly = true;
            this.clmRBKck.Width = 55;
            // 
            // clmRBCon
            // 
            this.clmRBCon.HeaderText = "Con/%";
            this.clmRBCon.Name = "clmRBCon";
            this.clmRBCon.ReadOnly = true;
            this.clmRBCon.Width = 55;
            // 
            // clmRBPun
            // 
            this.clmRBPun.HeaderText = "Pun/%";
            this.clmRBPun.Name = "clmRBPun";
            this.clmRBPun.ReadOnly = true;
            this.clmRBPun.Width = 55;
            // 
            // clmRBSPSpent
            // 
            this.clmRBSPSpent.HeaderText = "SP Spent";
            this.clmRBSPSpent.Name = "clmRBSPSpent";
            this.clmRBSPSpent.ReadOnly = true;
            this.clmRBSPSpent.Width = 50;
            // 
            // clmRBTPSpent
            // 
            this.clmRBTPSpent.HeaderText = "TP Spent";
            this.clmRBTPSpent.Name = "clmRBTPSpent";
            this.clmRBTPSpent.ReadOnly = true;
            this.clmRBTPSpent.Width = 50;
            // 
            // clmRBBTsEarned
            // 
            this.clmRBBTsEarned.HeaderText = "BT Earned";
            this.clmRBBTsEarned.Name = "clmRBBTsEarned";
            this.clmRBBTsEarned.ReadOnly = true;
            this.clmRBBTsEarned.Width = 50;
            // 
            // clmRBSpentBTs
            // 
            this.clmRBSpentBTs.HeaderText = "BTs Spent";
            this.clmRBSpentBTs.Name = "clmRBSpentBTs";
            this.clmRBSpentBTs.ReadOnly = true;
            this.clmRBSpentBTs.Width = 50;
            // 
            // clmRBBoostsUsed
            // 
            this.clmRBBoostsUsed.HeaderText = "Boosts used";
            this.clmRBBoostsUsed.Name = "clmRBBoostsUsed";
            this.clmRBBoostsUsed.ReadOnly = true;
            this.clmRBBoostsUsed.Width = 50;
            // 
            // clmRBVSPSpent
            // 
            this.clmRBVSPSpent.HeaderText = "VSP Spent";
            this.clmRBVSPSpent.Name = "clmRBVSPSpent";
            this.clmRBVSPSpent.ReadOnly = true;
            this.clmRBVSPSpent.Width = 60;
            // 
            // btnNightlyProcessing
            // 
            this.btnNightlyProcessing.Location = new System.Drawing.Point(205, 348);
            this.btnNightlyProcessing.Name = "btnNightlyProcessing";
            this.btnNightlyProcessing.Size = new System.Drawing.Size(127, 23);
            this.btnNightlyProcessing.TabIndex = 4;
            this.btnNightlyProcessing.Text = "Run &Nightly Processing";
            this.btnNightlyProcessing.UseVisualStyleBackColor = true;
            this.btnNightlyProcessing.Click += new System.EventHandler(this.btnNightlyProcessing_Click);
            // 
            // btnBackupOneDay
            // 
            this.btnBackupOneDay.Location = new System.Drawing.Point(615, 348);
            this.btnBackupOneDay.Name = "btnBackupOneDay";
            this.btnBackupOneDay.Size = new System.Drawing.Size(108, 23);
            this.btnBackupOneDay.TabIndex = 8;
            this.btnBackupOneDay.Text = "&Backup One Day";
            this.btnBackupOneDay.UseVisualStyleBackColor = true;
            this.btnBackupOneDay.Click += new System.EventHandler(this.btnBackupOneDay_Click);
            // 
            // btnRemoveCapGoal
            // 
            this.btnRemoveCapGoal.Location = new System.Drawing.Point(195, 41);
            this.btnRemoveCapGoal.Name = "btnRemoveCapGoal";
            this.btnRemoveCapGoal.Size = new System.Drawing.Size(62, 26);
            this.btnRemoveCapGoal.TabIndex = 5;
            this.btnRemoveCapGoal.Text = "Remove";
            this.btnRemoveCapGoal.UseVisualStyleBackColor = true;
            this.btnRemoveCapGoal.Click += new System.EventHandler(this.btnRemoveCapGoal_Click);
            // 
            // btnAddCapGoal
            // 
            this.btnAddCapGoal.Location = new System.Drawing.Point(195, 12);
            this.btnAddCapGoal.Name = "btnAddCapGoal";
            this.btnAddCapGoal.Size = new System.Drawing.Size(62, 26);
            this.btnAddCapGoal.TabIndex = 4;
            this.btnAddCapGoal.Text = "Add";
            this.btnAddCapGoal.UseVisualStyleBackColor = true;
            this.btnAddCapGoal.Click += new System.EventHandler(this.btnAddCapGoal_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(104, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Target Cap:";
            // 
            // cmbxSoftcaps
            // 
            this.cmbxSoftcaps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSoftcaps.FormattingEnabled = true;
            this.cmbxSoftcaps.Location = new System.Drawing.Point(107, 38);
            this.cmbxSoftcaps.Name = "cmbxSoftcaps";
            this.cmbxSoftcaps.Size = new System.Drawing.Size(82, 21);
            this.cmbxSoftcaps.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Skill:";
            // 
            // cmbxGoalSkill
            // 
            this.cmbxGoalSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxGoalSkill.FormattingEnabled = true;
            this.cmbxGoalSkill.Items.AddRange(new object[] {
            "strength",
            "speed",
            "agility",
            "jumping",
            "stamina",
            "vision",
            "confidence",
            "blocking",
            "throwing",
            "catching",
            "carrying",
            "tackling",
            "kicking",
            "punting"});
            this.cmbxGoalSkill.Location = new System.Drawing.Point(6, 38);
            this.cmbxGoalSkill.Name = "cmbxGoalSkill";
            this.cmbxGoalSkill.Size = new System.Drawing.Size(82, 21);
            this.cmbxGoalSkill.TabIndex = 1;
            // 
            // dtgrdvwTargets
            // 
            this.dtgrdvwTargets.AllowUserToAddRows = false;
            this.dtgrdvwTargets.AllowUserToDeleteRows = false;
            this.dtgrdvwTargets.AllowUserToOrderColumns = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdvwTargets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgrdvwTargets.ColumnHeadersHeight = 35;
            this.dtgrdvwTargets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmTargetSkill,
            this.dataGridViewTextBoxColumn2,
            this.clmTargetNatPlusSP,
            this.clmTargetSPToTarget,
            this.clmnTargetCurrTraining});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgrdvwTargets.DefaultCellStyle = dataGridViewCellStyle7;
            this.dtgrdvwTargets.Location = new System.Drawing.Point(6, 70);
            this.dtgrdvwTargets.MultiSelect = false;
            this.dtgrdvwTargets.Name = "dtgrdvwTargets";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdvwTargets.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dtgrdvwTargets.RowHeadersVisible = false;
            this.dtgrdvwTargets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdvwTargets.Size = new System.Drawing.Size(254, 116);
            this.dtgrdvwTargets.TabIndex = 6;
            this.dtgrdvwTargets.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtgrdvwTargets_KeyUp);
            // 
            // clmTargetSkill
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.clmTargetSkill.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmTargetSkill.HeaderText = "Skill";
            this.clmTargetSkill.Name = "clmTargetSkill";
            this.clmTargetSkill.ReadOnly = true;
            this.clmTargetSkill.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Target Cap";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 40;
            // 
            // clmTargetNatPlusSP
            // 
            this.clmTargetNatPlusSP.HeaderText = "Natural + Unspent SP";
            this.clmTargetNatPlusSP.Name = "clmTargetNatPlusSP";
            this.clmTargetNatPlusSP.ReadOnly = true;
            this.clmTargetNatPlusSP.Width = 70;
            // 
            // clmTargetSPToTarget
            // 
            this.clmTargetSPToTarget.HeaderText = "SP Needed";
            this.clmTargetSPToTarget.Name = "clmTargetSPToTarget";
            this.clmTargetSPToTarget.ReadOnly = true;
            this.clmTargetSPToTarget.Width = 50;
            // 
            // clmnTargetCurrTraining
            // 
            this.clmnTargetCurrTraining.HeaderText = "Trn %";
            this.clmnTargetCurrTraining.Name = "clmnTargetCurrTraining";
            this.clmnTargetCurrTraining.ReadOnly = true;
            this.clmnTargetCurrTraining.Width = 40;
            // 
            // btnBTToSP
            // 
            this.btnBTToSP.Location = new System.Drawing.Point(448, 77);
            this.btnBTToSP.Name = "btnBTToSP";
            this.btnBTToSP.Size = new System.Drawing.Size(77, 23);
            this.btnBTToSP.TabIndex = 5;
            this.btnBTToSP.Text = "&4 BT -> 1 SP";
            this.btnBTToSP.UseVisualStyleBackColor = true;
            this.btnBTToSP.Click += new System.EventHandler(this.btnBTToSP_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Tab Delimited|*.txt|Comma Delimited|*.csv";
            this.saveFileDialog1.Title = "Save Player to File";
            // 
            // grpbxSP
            // 
            this.grpbxSP.Controls.Add(this.btnRemoveSkillSP);
            this.grpbxSP.Controls.Add(this.btnAddSkillSP);
            this.grpbxSP.Controls.Add(this.dtrgdvwSPSpent);
            this.grpbxSP.Controls.Add(this.label8);
            this.grpbxSP.Controls.Add(this.label6);
            this.grpbxSP.Controls.Add(this.spnSPToAdd);
            this.grpbxSP.Controls.Add(this.cmbxSPSkill);
            this.grpbxSP.Location = new System.Drawing.Point(12, 213);
            this.grpbxSP.Name = "grpbxSP";
            this.grpbxSP.Size = new System.Drawing.Size(425, 129);
            this.grpbxSP.TabIndex = 1;
            this.grpbxSP.TabStop = false;
            this.grpbxSP.Text = "Spend skill points";
            // 
            // btnRemoveSkillSP
            // 
            this.btnRemoveSkillSP.Location = new System.Drawing.Point(123, 66);
            this.btnRemoveSkillSP.Name = "btnRemoveSkillSP";
            this.btnRemoveSkillSP.Size = new System.Drawing.Size(103, 23);
            this.btnRemoveSkillSP.TabIndex = 5;
            this.btnRemoveSkillSP.Text = "Remove S&kill SP";
            this.btnRemoveSkillSP.UseVisualStyleBackColor = true;
            this.btnRemoveSkillSP.Click += new System.EventHandler(this.btnRemoveSkillSP_Click);
            // 
            // btnAddSkillSP
            // 
            this.btnAddSkillSP.Location = new System.Drawing.Point(9, 66);
            this.btnAddSkillSP.Name = "btnAddSkillSP";
            this.btnAddSkillSP.Size = new System.Drawing.Size(103, 23);
            this.btnAddSkillSP.TabIndex = 4;
            this.btnAddSkillSP.Text = "Add &Skill SP";
            this.btnAddSkillSP.UseVisualStyleBackColor = true;
            this.btnAddSkillSP.Click += new System.EventHandler(this.btnAddSkillSP_Click);
            // 
            // dtrgdvwSPSpent
            // 
            this.dtrgdvwSPSpent.AllowUserToAddRows = false;
            this.dtrgdvwSPSpent.AllowUserToDeleteRows = false;
            this.dtrgdvwSPSpent.AllowUserToOrderColumns = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtrgdvwSPSpent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtrgdvwSPSpent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtrgdvwSPSpent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmnSSkillName,
            this.clmSPoints});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtrgdvwSPSpent.DefaultCellStyle = dataGridViewCellStyle11;
            this.dtrgdvwSPSpent.Location = new System.Drawing.Point(232, 24);
            this.dtrgdvwSPSpent.MultiSelect = false;
            this.dtrgdvwSPSpent.Name = "dtrgdvwSPSpent";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtrgdvwSPSpent.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dtrgdvwSPSpent.RowHeadersVisible = false;
            this.dtrgdvwSPSpent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtrgdvwSPSpent.Size = new System.Drawing.Size(173, 89);
            this.dtrgdvwSPSpent.TabIndex = 6;
            // 
            // clmnSSkillName
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.clmnSSkillName.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmnSSkillName.HeaderText = "Skill";
            this.clmnSSkillName.Name = "clmnSSkillName";
            this.clmnSSkillName.ReadOnly = true;
            this.clmnSSkillName.Width = 75;
            // 
            // clmSPoints
            // 
            this.clmSPoints.HeaderText = "Points";
            this.clmSPoints.Name = "clmSPoints";
            this.clmSPoints.ReadOnly = true;
            this.clmSPoints.Width = 40;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(137, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "A&dd SP:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Ski&ll:";
            // 
            // spnSPToAdd
            // 
            this.spnSPToAdd.Location = new System.Drawing.Point(140, 40);
            this.spnSPToAdd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnSPToAdd.Name = "spnSPToAdd";
            this.spnSPToAdd.Size = new System.Drawing.Size(57, 20);
            this.spnSPToAdd.TabIndex = 3;
            this.spnSPToAdd.ValueChanged += new System.EventHandler(this.spnSPToAdd_ValueChanged);
            // 
            // cmbxSPSkill
            // 
            this.cmbxSPSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSPSkill.FormattingEnabled = true;
            this.cmbxSPSkill.Items.AddRange(new object[] {
            "strength",
            "speed",
            "agility",
            "jumping",
            "stamina",
            "vision",
            "confidence",
            "blocking",
            "throwing",
            "catching",
            "carrying",
            "tackling",
            "kicking",
            "punting",
            "special abilities"});
            this.cmbxSPSkill.Location = new System.Drawing.Point(9, 39);
            this.cmbxSPSkill.Name = "cmbxSPSkill";
            this.cmbxSPSkill.Size = new System.Drawing.Size(121, 21);
            this.cmbxSPSkill.TabIndex = 1;
            // 
            // grpbxTraining
            // 
            this.grpbxTraining.Controls.Add(this.btnRemoveTraining);
            this.grpbxTraining.Controls.Add(this.dtgrdvwTraining);
            this.grpbxTraining.Controls.Add(this.btnTrain);
            this.grpbxTraining.Controls.Add(this.chckNoActivity);
            this.grpbxTraining.Controls.Add(this.rdbtnNormal);
            this.grpbxTraining.Controls.Add(this.rdbtnIntense);
            this.grpbxTraining.Controls.Add(this.cmbxAttr2);
            this.grpbxTraining.Controls.Add(this.cmbxAttr1);
            this.grpbxTraining.Location = new System.Drawing.Point(12, 61);
            this.grpbxTraining.Name = "grpbxTraining";
            this.grpbxTraining.Size = new System.Drawing.Size(422, 145);
            this.grpbxTraining.TabIndex = 0;
            this.grpbxTraining.TabStop = false;
            this.grpbxTraining.Text = "Spend training points";
            // 
            // btnRemoveTraining
            // 
            this.btnRemoveTraining.Location = new System.Drawing.Point(111, 84);
            this.btnRemoveTraining.Name = "btnRemoveTraining";
            this.btnRemoveTraining.Size = new System.Drawing.Size(88, 23);
            this.btnRemoveTraining.TabIndex = 6;
            this.btnRemoveTraining.Text = "&Remove Train";
            this.btnRemoveTraining.UseVisualStyleBackColor = true;
            this.btnRemoveTraining.Click += new System.EventHandler(this.btnRemoveTraining_Click);
            // 
            // dtgrdvwTraining
            // 
            this.dtgrdvwTraining.AllowUserToAddRows = false;
            this.dtgrdvwTraining.AllowUserToDeleteRows = false;
            this.dtgrdvwTraining.AllowUserToOrderColumns = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdvwTraining.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dtgrdvwTraining.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdvwTraining.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmTIntensity,
            this.clmTAttr1,
            this.clmTA1Pct,
            this.clmTAttr2,
            this.clmTA2PctGain,
            this.clmTActBonus});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgrdvwTraining.DefaultCellStyle = dataGridViewCellStyle15;
            this.dtgrdvwTraining.Location = new System.Drawing.Point(206, 19);
            this.dtgrdvwTraining.MultiSelect = false;
            this.dtgrdvwTraining.Name = "dtgrdvwTraining";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdvwTraining.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dtgrdvwTraining.RowHeadersVisible = false;
            this.dtgrdvwTraining.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdvwTraining.Size = new System.Drawing.Size(205, 108);
            this.dtgrdvwTraining.TabIndex = 7;
            this.dtgrdvwTraining.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtgrdvwTraining_KeyUp);
            // 
            // clmTIntensity
            // 
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.clmTIntensity.DefaultCellStyle = dataGridViewCellStyle17;
            this.clmTIntensity.HeaderText = "Intensity";
            this.clmTIntensity.Name = "clmTIntensity";
            this.clmTIntensity.ReadOnly = true;
            this.clmTIntensity.Width = 60;
            // 
            // clmTAttr1
            // 
            this.clmTAttr1.HeaderText = "Attr1";
            this.clmTAttr1.Name = "clmTAttr1";
            this.clmTAttr1.ReadOnly = true;
            this.clmTAttr1.Width = 50;
            // 
            // clmTA1Pct
            // 
            this.clmTA1Pct.HeaderText = "Pct Gain";
            this.clmTA1Pct.Name = "clmTA1Pct";
            this.clmTA1Pct.ReadOnly = true;
            this.clmTA1Pct.Width = 40;
            // 
            // clmTAttr2
            // 
            this.clmTAttr2.HeaderText = "Attr2";
            this.clmTAttr2.Name = "clmTAttr2";
            this.clmTAttr2.ReadOnly = true;
            this.clmTAttr2.Width = 50;
            // 
            // clmTA2PctGain
            // 
            this.clmTA2PctGain.HeaderText = "Pct Gain";
            this.clmTA2PctGain.Name = "clmTA2PctGain";
            this.clmTA2PctGain.ReadOnly = true;
            this.clmTA2PctGain.Width = 40;
            // 
            // clmTActBonus
            // 
            this.clmTActBonus.HeaderText = "Act Bonus";
            this.clmTActBonus.Name = "clmTActBonus";
            this.clmTActBonus.ReadOnly = true;
            // 
            // btnTrain
            // 
            this.btnTrain.Location = new System.Drawing.Point(9, 84);
            this.btnTrain.Name = "btnTrain";
            this.btnTrain.Size = new System.Drawing.Size(87, 23);
            this.btnTrain.TabIndex = 5;
            this.btnTrain.Text = "Add &Train";
            this.btnTrain.UseVisualStyleBackColor = true;
            this.btnTrain.Click += new System.EventHandler(this.btnTrain_Click);
            // 
            // chckNoActivity
            // 
            this.chckNoActivity.AutoSize = true;
            this.chckNoActivity.Checked = true;
            this.chckNoActivity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckNoActivity.Location = new System.Drawing.Point(9, 61);
            this.chckNoActivity.Name = "chckNoActivity";
            this.chckNoActivity.Size = new System.Drawing.Size(110, 17);
            this.chckNoActivity.TabIndex = 4;
            this.chckNoActivity.Text = "No Activity Bonus";
            this.chckNoActivity.UseVisualStyleBackColor = true;
            // 
            // rdbtnNormal
            // 
            this.rdbtnNormal.AutoSize = true;
            this.rdbtnNormal.Checked = true;
            this.rdbtnNormal.Location = new System.Drawing.Point(9, 19);
            this.rdbtnNormal.Name = "rdbtnNormal";
            this.rdbtnNormal.Size = new System.Drawing.Size(58, 17);
            this.rdbtnNormal.TabIndex = 0;
            this.rdbtnNormal.TabStop = true;
            this.rdbtnNormal.Text = "N&ormal";
            this.rdbtnNormal.UseVisualStyleBackColor = true;
            this.rdbtnNormal.Click += new System.EventHandler(this.rdbtnIntense_Click);
            // 
            // rdbtnIntense
            // 
            this.rdbtnIntense.AutoSize = true;
            this.rdbtnIntense.Location = new System.Drawing.Point(109, 19);
            this.rdbtnIntense.Name = "rdbtnIntense";
            this.rdbtnIntense.Size = new System.Drawing.Size(60, 17);
            this.rdbtnIntense.TabIndex = 2;
            this.rdbtnIntense.Text = "&Intense";
            this.rdbtnIntense.UseVisualStyleBackColor = true;
            this.rdbtnIntense.Click += new System.EventHandler(this.rdbtnIntense_Click);
            // 
            // cmbxAttr2
            // 
            this.cmbxAttr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxAttr2.FormattingEnabled = true;
            this.cmbxAttr2.Location = new System.Drawing.Point(109, 36);
            this.cmbxAttr2.Name = "cmbxAttr2";
            this.cmbxAttr2.Size = new System.Drawing.Size(91, 21);
            this.cmbxAttr2.TabIndex = 3;
            // 
            // cmbxAttr1
            // 
            this.cmbxAttr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxAttr1.FormattingEnabled = true;
            this.cmbxAttr1.Items.AddRange(new object[] {
            "strength",
            "speed",
            "agility",
            "jumping",
            "stamina",
            "vision",
            "confidence",
            "blocking",
            "throwing",
            "catching",
            "carrying",
            "tackling",
            "kicking",
            "punting"});
            this.cmbxAttr1.Location = new System.Drawing.Point(9, 36);
            this.cmbxAttr1.Name = "cmbxAttr1";
            this.cmbxAttr1.Size = new System.Drawing.Size(96, 21);
            this.cmbxAttr1.TabIndex = 1;
            this.cmbxAttr1.SelectedIndexChanged += new System.EventHandler(this.cmbxAttr1_SelectedIndexChanged);
            // 
            // btnProcess
            // 
            this.btnProcess.Location = new System.Drawing.Point(12, 348);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(96, 23);
            this.btnProcess.TabIndex = 2;
            this.btnProcess.Text = "Process &Current";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnProcessGame
            // 
            this.btnProcessGame.Location = new System.Drawing.Point(114, 348);
            this.btnProcessGame.Name = "btnProcessGame";
            this.btnProcessGame.Size = new System.Drawing.Size(85, 23);
            this.btnProcessGame.TabIndex = 3;
            this.btnProcessGame.Text = "Process &Game";
            this.btnProcessGame.UseVisualStyleBackColor = true;
            this.btnProcessGame.Click += new System.EventHandler(this.btnProcessGame_Click);
            // 
            // lblBoosts
            // 
            this.lblBoosts.Location = new System.Drawing.Point(616, 59);
            this.lblBoosts.Name = "lblBoosts";
            this.lblBoosts.Size = new System.Drawing.Size(28, 13);
            this.lblBoosts.TabIndex = 126;
            this.lblBoosts.Text = "label5";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(552, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 125;
            this.label11.Text = "Boosts Avail:";
            // 
            // btnBoost
            // 
            this.btnBoost.Location = new System.Drawing.Point(644, 77);
            this.btnBoost.Name = "btnBoost";
            this.btnBoost.Size = new System.Drawing.Size(77, 23);
            this.btnBoost.TabIndex = 6;
            this.btnBoost.Text = "Boost x &1";
            this.btnBoost.UseVisualStyleBackColor = true;
            this.btnBoost.Click += new System.EventHandler(this.btnBoost_Click);
            // 
            // tbpgcntrGoals
            // 
            this.tbpgcntrGoals.Controls.Add(this.tbpgCapGoals);
            this.tbpgcntrGoals.Controls.Add(this.tbpgAutobuild);
            this.tbpgcntrGoals.Location = new System.Drawing.Point(448, 122);
            this.tbpgcntrGoals.Name = "tbpgcntrGoals";
            this.tbpgcntrGoals.SelectedIndex = 0;
            this.tbpgcntrGoals.Size = new System.Drawing.Size(275, 219);
            this.tbpgcntrGoals.TabIndex = 7;
            // 
            // tbpgCapGoals
            // 
            this.tbpgCapGoals.Controls.Add(this.btnRemoveCapGoal);
            this.tbpgCapGoals.Controls.Add(this.label7);
            this.tbpgCapGoals.Controls.Add(this.cmbxSoftcaps);
            this.tbpgCapGoals.Controls.Add(this.dtgrdvwTargets);
            this.tbpgCapGoals.Controls.Add(this.label9);
            this.tbpgCapGoals.Controls.Add(this.cmbxGoalSkill);
            this.tbpgCapGoals.Controls.Add(this.btnAddCapGoal);
            this.tbpgCapGoals.Location = new System.Drawing.Point(4, 22);
            this.tbpgCapGoals.Name = "tbpgCapGoals";
            this.tbpgCapGoals.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgCapGoals.Size = new System.Drawing.Size(267, 193);
            this.tbpgCapGoals.TabIndex = 0;
            this.tbpgCapGoals.Text = "Cap Goal Tracking";
            this.tbpgCapGoals.UseVisualStyleBackColor = true;
            // 
            // tbpgAutobuild
            // 
            this.tbpgAutobuild.Controls.Add(this.lblBoostDay);
            this.tbpgAutobuild.Controls.Add(this.spnBoostDay);
            this.tbpgAutobuild.Controls.Add(this.chckbxAutobuildBonusTokens);
            this.tbpgAutobuild.Controls.Add(this.btnGo);
            this.tbpgAutobuild.Controls.Add(this.lblCount);
            this.tbpgAutobuild.Controls.Add(this.label12);
            this.tbpgAutobuild.Controls.Add(this.cmbxAutobuildTargetCap);
            this.tbpgAutobuild.Controls.Add(this.label13);
            this.tbpgAutobuild.Controls.Add(this.cmbxAutobuildSkill);
            this.tbpgAutobuild.Controls.Add(this.label10);
            this.tbpgAutobuild.Controls.Add(this.cmbxAutobuild);
            this.tbpgAutobuild.Controls.Add(this.spnAutobuildCount);
            this.tbpgAutobuild.Location = new System.Drawing.Point(4, 22);
            this.tbpgAutobuild.Name = "tbpgAutobuild";
            this.tbpgAutobuild.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgAutobuild.Size = new System.Drawing.Size(267, 193);
            this.tbpgAutobuild.TabIndex = 1;
            this.tbpgAutobuild.Text = "Auto Build";
            this.tbpgAutobuild.UseVisualStyleBackColor = true;
            // 
            // lblBoostDay
            // 
            this.lblBoostDay.AutoSize = true;
            this.lblBoostDay.Location = new System.Drawing.Point(3, 133);
            this.lblBoostDay.Name = "lblBoostDay";
            this.lblBoostDay.Size = new System.Drawing.Size(106, 13);
            this.lblBoostDay.TabIndex = 9;
            this.lblBoostDay.Text = "Boost Day (-1=None)";
            // 
            // spnBoostDay
            // 
            this.spnBoostDay.Location = new System.Drawing.Point(6, 149);
            this.spnBoostDay.Maximum = new decimal(new int[] {
            41,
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
            this.spnBoostDay.TabIndex = 10;
            this.spnBoostDay.Value = new decimal(new int[] {
            41,
            0,
            0,
            0});
            // 
            // chckbxAutobuildBonusTokens
            // 
            this.chckbxAutobuildBonusTokens.Location = new System.Drawing.Point(133, 8);
            this.chckbxAutobuildBonusTokens.Name = "chckbxAutobuildBonusTokens";
            this.chckbxAutobuildBonusTokens.Size = new System.Drawing.Size(117, 54);
            this.chckbxAutobuildBonusTokens.TabIndex = 2;
            this.chckbxAutobuildBonusTokens.Text = "Use Bonus Tokens for additional Skill Points";
            this.chckbxAutobuildBonusTokens.UseVisualStyleBackColor = true;
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(114, 164);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(75, 23);
            this.btnGo.TabIndex = 11;
            this.btnGo.Text = "Go!";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(3, 52);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(93, 13);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "Days to Autobuild:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Skill:";
            // 
            // cmbxAutobuildTargetCap
            // 
            this.cmbxAutobuildTargetCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxAutobuildTargetCap.FormattingEnabled = true;
            this.cmbxAutobuildTargetCap.Location = new System.Drawing.Point(107, 108);
            this.cmbxAutobuildTargetCap.Name = "cmbxAutobuildTargetCap";
            this.cmbxAutobuildTargetCap.Size = new System.Drawing.Size(82, 21);
            this.cmbxAutobuildTargetCap.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(104, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Target Cap:";
            // 
            // cmbxAutobuildSkill
            // 
            this.cmbxAutobuildSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxAutobuildSkill.FormattingEnabled = true;
            this.cmbxAutobuildSkill.Items.AddRange(new object[] {
            "strength",
            "speed",
            "agility",
            "jumping",
            "stamina",
            "vision",
            "confidence",
            "blocking",
            "throwing",
            "catching",
            "carrying",
            "tackling",
            "kicking",
            "punting"});
            this.cmbxAutobuildSkill.Location = new System.Drawing.Point(6, 108);
            this.cmbxAutobuildSkill.Name = "cmbxAutobuildSkill";
            this.cmbxAutobuildSkill.Size = new System.Drawing.Size(82, 21);
            this.cmbxAutobuildSkill.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Select Autobuild Setting";
            // 
            // cmbxAutobuild
            // 
            this.cmbxAutobuild.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxAutobuild.FormattingEnabled = true;
            this.cmbxAutobuild.Items.AddRange(new object[] {
            "Build to a cap",
            "Build to a level",
            "Build for X days"});
            this.cmbxAutobuild.Location = new System.Drawing.Point(6, 23);
            this.cmbxAutobuild.Name = "cmbxAutobuild";
            this.cmbxAutobuild.Size = new System.Drawing.Size(121, 21);
            this.cmbxAutobuild.TabIndex = 1;
            this.cmbxAutobuild.SelectedIndexChanged += new System.EventHandler(this.cmbxAutobuild_SelectedIndexChanged);
            // 
            // spnAutobuildCount
            // 
            this.spnAutobuildCount.Location = new System.Drawing.Point(6, 68);
            this.spnAutobuildCount.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spnAutobuildCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnAutobuildCount.Name = "spnAutobuildCount";
            this.spnAutobuildCount.Size = new System.Drawing.Size(121, 20);
            this.spnAutobuildCount.TabIndex = 4;
            this.spnAutobuildCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMaxGameXPPct
            // 
            this.lblMaxGameXPPct.AutoSize = true;
            this.lblMaxGameXPPct.Location = new System.Drawing.Point(319, 41);
            this.lblMaxGameXPPct.Name = "lblMaxGameXPPct";
            this.lblMaxGameXPPct.Size = new System.Drawing.Size(98, 13);
            this.lblMaxGameXPPct.TabIndex = 130;
            this.lblMaxGameXPPct.Text = "Max Game XP % = ";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem5,
            this.buildToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(743, 24);
            this.menuStrip1.TabIndex = 131;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveGridToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator1,
            this.boostToolStripMenuItem,
            this.bT1SPToolStripMenuItem,
            this.toolStripMenuItem2,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveGridToolStripMenuItem
            // 
            this.saveGridToolStripMenuItem.Name = "saveGridToolStripMenuItem";
            this.saveGridToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveGridToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.saveGridToolStripMenuItem.Text = "Save Grid";
            this.saveGridToolStripMenuItem.Click += new System.EventHandler(this.btnSaveGrid_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(163, 22);
            this.toolStripMenuItem3.Text = "Save Build";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(163, 22);
            this.toolStripMenuItem4.Text = "Load Build";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(160, 6);
            // 
            // boostToolStripMenuItem
            // 
            this.boostToolStripMenuItem.Name = "boostToolStripMenuItem";
            this.boostToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.boostToolStripMenuItem.Text = "Boost x 1";
            this.boostToolStripMenuItem.Click += new System.EventHandler(this.btnBoost_Click);
            // 
            // bT1SPToolStripMenuItem
            // 
            this.bT1SPToolStripMenuItem.Name = "bT1SPToolStripMenuItem";
            this.bT1SPToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.bT1SPToolStripMenuItem.Text = "4 BT -> 1 SP";
            this.bT1SPToolStripMenuItem.Click += new System.EventHandler(this.btnBTToSP_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.cmbxGamesOn,
            this.toolStripMenuItem6});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(61, 20);
            this.toolStripMenuItem5.Text = "Settings";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem9.Text = "Change Max Game XP %...";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem10.Text = "Games On:";
            // 
            // cmbxGamesOn
            // 
            this.cmbxGamesOn.Items.AddRange(new object[] {
            "None",
            "Odd Days",
            "Even Days",});
            this.cmbxGamesOn.Name = "cmbxGamesOn";
            this.cmbxGamesOn.Size = new System.Drawing.Size(121, 23);
            this.cmbxGamesOn.TextChanged += new System.EventHandler(this.cmbxGamesOn_TextChanged);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(213, 22);
            this.toolStripMenuItem6.Text = "Boosts";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem7.Text = "Add 1 to Available Boosts";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem8.Text = "Remove 1 from Available Boosts";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // buildToolStripMenuItem
            // 
            this.buildToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentToolStripMenuItem,
            this.resetCurrentToolStripMenuItem,
            this.toolStripMenuItem1,
            this.processGameToolStripMenuItem,
            this.processNightlyToolStripMenuItem,
            this.backupOneDayToolStripMenuItem,
            this.backupXDaysToolStripMenuItem});
            this.buildToolStripMenuItem.Name = "buildToolStripMenuItem";
            this.buildToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.buildToolStripMenuItem.Text = "Build";
            // 
            // currentToolStripMenuItem
            // 
            this.currentToolStripMenuItem.Name = "currentToolStripMenuItem";
            this.currentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.currentToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.currentToolStripMenuItem.Text = "Process Current";
            this.currentToolStripMenuItem.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // resetCurrentToolStripMenuItem
            // 
            this.resetCurrentToolStripMenuItem.Name = "resetCurrentToolStripMenuItem";
            this.resetCurrentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.resetCurrentToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.resetCurrentToolStripMenuItem.Text = "Reset Current";
            this.resetCurrentToolStripMenuItem.Click += new System.EventHandler(this.btnResetCurrent_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(252, 6);
            // 
            // processGameToolStripMenuItem
            // 
            this.processGameToolStripMenuItem.Name = "processGameToolStripMenuItem";
            this.processGameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.processGameToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.processGameToolStripMenuItem.Text = "Process Game";
            this.processGameToolStripMenuItem.Click += new System.EventHandler(this.btnProcessGame_Click);
            // 
            // processNightlyToolStripMenuItem
            // 
            this.processNightlyToolStripMenuItem.Name = "processNightlyToolStripMenuItem";
            this.processNightlyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.processNightlyToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.processNightlyToolStripMenuItem.Text = "Run Nightly Process";
            this.processNightlyToolStripMenuItem.Click += new System.EventHandler(this.btnNightlyProcessing_Click);
            // 
            // backupOneDayToolStripMenuItem
            // 
            this.backupOneDayToolStripMenuItem.Name = "backupOneDayToolStripMenuItem";
            this.backupOneDayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.backupOneDayToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.backupOneDayToolStripMenuItem.Text = "Backup One Day";
            this.backupOneDayToolStripMenuItem.Click += new System.EventHandler(this.btnBackupOneDay_Click);
            // 
            // backupXDaysToolStripMenuItem
            // 
            this.backupXDaysToolStripMenuItem.Name = "backupXDaysToolStripMenuItem";
            this.backupXDaysToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.backupXDaysToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.backupXDaysToolStripMenuItem.Text = "Backup X Days...";
            this.backupXDaysToolStripMenuItem.Click += new System.EventHandler(this.backupXDaysToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewApproximateTrainingPercentagesToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // viewApproximateTrainingPercentagesToolStripMenuItem
            // 
            this.viewApproximateTrainingPercentagesToolStripMenuItem.Name = "viewApproximateTrainingPercentagesToolStripMenuItem";
            this.viewApproximateTrainingPercentagesToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.viewApproximateTrainingPercentagesToolStripMenuItem.Text = "View Approximate Training Percentages";
            this.viewApproximateTrainingPercentagesToolStripMenuItem.Click += new System.EventHandler(this.viewApproximateTrainingPercentagesToolStripMenuItem_Click);
            // 
            // lblVetSPAvail
            // 
            this.lblVetSPAvail.AutoSize = true;
            this.lblVetSPAvail.Location = new System.Drawing.Point(684, 41);
            this.lblVetSPAvail.Name = "lblVetSPAvail";
            this.lblVetSPAvail.Size = new System.Drawing.Size(35, 13);
            this.lblVetSPAvail.TabIndex = 133;
            this.lblVetSPAvail.Text = "label5";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(641, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 132;
            this.label15.Text = "Vet SP:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Binary Player Files|*.bin";
            this.openFileDialog1.Title = "Open Binary Player File";
            // 
            // BuildScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 569);
            this.Controls.Add(this.lblVetSPAvail);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblMaxGameXPPct);
            this.Controls.Add(this.tbpgcntrGoals);
            this.Controls.Add(this.btnBoost);
            this.Controls.Add(this.lblBoosts);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnProcessGame);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.grpbxTraining);
            this.Controls.Add(this.grpbxSP);
            this.Controls.Add(this.btnBTToSP);
            this.Controls.Add(this.btnBackupOneDay);
            this.Controls.Add(this.btnNightlyProcessing);
            this.Controls.Add(this.dtgrdvwDailyLook);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblBTAvail);
            this.Controls.Add(this.lblSPAvail);
            this.Controls.Add(this.lblTPAvail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSeasonDay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(751, 538);
            this.Name = "BuildScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daily Player Builder";
            this.Shown += new System.EventHandler(this.BuildScreen_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BuildScreen_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwDailyLook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwTargets)).EndInit();
            this.grpbxSP.ResumeLayout(false);
            this.grpbxSP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtrgdvwSPSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSPToAdd)).EndInit();
            this.grpbxTraining.ResumeLayout(false);
            this.grpbxTraining.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdvwTraining)).EndInit();
            this.tbpgcntrGoals.ResumeLayout(false);
            this.tbpgCapGoals.ResumeLayout(false);
            this.tbpgCapGoals.PerformLayout();
            this.tbpgAutobuild.ResumeLayout(false);
            this.tbpgAutobuild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnBoostDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAutobuildCount)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSeasonDay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTPAvail;
        private System.Windows.Forms.Label lblSPAvail;
        private System.Windows.Forms.Label lblBTAvail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dtgrdvwDailyLook;
        private System.Windows.Forms.Button btnNightlyProcessing;
        private System.Windows.Forms.Button btnBackupOneDay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbxGoalSkill;
        private System.Windows.Forms.DataGridView dtgrdvwTargets;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbxSoftcaps;
        private System.Windows.Forms.Button btnRemoveCapGoal;
        private System.Windows.Forms.Button btnAddCapGoal;
        private System.Windows.Forms.Button btnBTToSP;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox grpbxSP;
        private System.Windows.Forms.Button btnRemoveSkillSP;
        private System.Windows.Forms.Button btnAddSkillSP;
        private System.Windows.Forms.DataGridView dtrgdvwSPSpent;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnSSkillName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSPoints;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown spnSPToAdd;
        private System.Windows.Forms.ComboBox cmbxSPSkill;
        private System.Windows.Forms.GroupBox grpbxTraining;
        private System.Windows.Forms.Button btnRemoveTraining;
        private System.Windows.Forms.DataGridView dtgrdvwTraining;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTIntensity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTAttr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTA1Pct;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTAttr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTA2PctGain;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmTActBonus;
        private System.Windows.Forms.Button btnTrain;
        private System.Windows.Forms.CheckBox chckNoActivity;
        private System.Windows.Forms.RadioButton rdbtnNormal;
        private System.Windows.Forms.RadioButton rdbtnIntense;
        private System.Windows.Forms.ComboBox cmbxAttr2;
        private System.Windows.Forms.ComboBox cmbxAttr1;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.Button btnProcessGame;
        private System.Windows.Forms.Label lblBoosts;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnBoost;
        private System.Windows.Forms.TabControl tbpgcntrGoals;
        private System.Windows.Forms.TabPage tbpgCapGoals;
        private System.Windows.Forms.TabPage tbpgAutobuild;
        public System.Windows.Forms.NumericUpDown spnAutobuildCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbxAutobuildTargetCap;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbxAutobuildSkill;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbxAutobuild;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.CheckBox chckbxAutobuildBonusTokens;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTargetSkill;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTargetNatPlusSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTargetSPToTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnTargetCurrTraining;
        private System.Windows.Forms.Label lblMaxGameXPPct;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bT1SPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetCurrentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem processGameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem processNightlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupOneDayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupXDaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewApproximateTrainingPercentagesToolStripMenuItem;
        private System.Windows.Forms.Label lblBoostDay;
        private System.Windows.Forms.NumericUpDown spnBoostDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBSeasonDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBGameXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBTrXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBVXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBTotalSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBBlk;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBSpd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBTck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBAgi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBThr;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBJum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBSta;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBVis;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBKck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBCon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBPun;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBSPSpent;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBTPSpent;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBBTsEarned;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBSpentBTs;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBBoostsUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRBVSPSpent;
        private System.Windows.Forms.Label lblVetSPAvail;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripComboBox cmbxGamesOn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
    }
}
