/*
 * Steps a player build forward one game day at a time and shows the result, all through one
 * PlayerBuild held in m_PlayerBuildData. Training and skill-point choices are first staged as rows
 * in two grids. CommitCurrentChanges then charges and applies them, and StartNewDay processes the
 * game, runs the nightly rollover and appends a row to the daily grid. The daily grid's last row
 * is treated as the build's current season-day, so most actions redraw that row, the balance
 * labels and the goal grid after changing the build. Initialize must be called before use, because
 * the handlers dereference the build. The autobuild loop repeats commit and new day until a cap,
 * level or day count is met, pumping messages so its button can stop it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Builder
{
    public partial class BuildScreen : Form
    {
        /// <summary>
        /// The one build this screen edits; every handler reads or changes it, and loading a build
        /// file replaces it outright.
        /// </summary>
        private PlayerBuild m_PlayerBuildData;
        /// <summary>
        /// The approximate training percentages window, created on first use and recreated after it
        /// has been closed; it is disposed when this form closes.
        /// </summary>
        private ApproxTrainingPct m_atpForm;
        /// <summary>
        /// True while StartAutobuild runs; btnGo_Click uses it to turn a second click into a stop
        /// request instead of a second run.
        /// </summary>
        private bool m_Autobuilding;
        /// <summary>
        /// Stop request set from btnGo_Click during an autobuild and checked at the top of each
        /// loop pass; the finally block clears it so the next run starts fresh.
        /// </summary>
        private bool m_StopAutobuild;

        /// <summary>
        /// Builds the controls only; Initialize must be called afterwards to attach a build.
        /// </summary>
        public BuildScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the form to a build, fills the cap lists, labels and first daily row from it, and
        /// sets the game button for the starting day.
        /// </summary>
        public void Initialize(PlayerBuild PlayerBld)
        {
            ///
            /// Handle initialization of the new build
            ///
            m_PlayerBuildData = PlayerBld;
            // The build is stored before this assignment because setting the text raises
            // cmbxGamesOn_TextChanged, which writes the value back into m_PlayerBuildData.
            cmbxGamesOn.Text = PlayerBld.GameDays;

            cmbxSoftcaps.Items.Clear();
            // Only softcap ranges with a positive Start become choices, in the dictionary's
            // enumeration order, and each goes into both the goal cap list and the autobuild cap
            // list.
            foreach (KeyValuePair<int, SoftcapRange> sr in m_PlayerBuildData.Softcaps)
            {
                if (sr.Value.Start > 0)
                {
                    cmbxSoftcaps.Items.Add(sr.Value.Start.ToString());
                    cmbxAutobuildTargetCap.Items.Add(sr.Value.Start.ToString());
                }
            }
            // Requires at least one range with a positive Start; with an empty list, selecting
            // index 0 throws.
            cmbxSoftcaps.SelectedIndex = 0;

            // Selecting the first attribute raises SelectedIndexChanged, which fills cmbxAttr2
            // with the partners allowed for strength.
            cmbxAttr1.SelectedIndex = 0;
            cmbxGoalSkill.SelectedIndex = 0;
            cmbxSPSkill.SelectedIndex = 0;

            UpdateLabels();

            // The first daily row stands for the starting day. Cell 0 must hold the season-day
            // string before RefreshDailyLookGridRow, which looks the PlayerDay up by that text.
            DataGridViewRow dgvSeasonDay = new DataGridViewRow();

            dgvSeasonDay.CreateCells(dtgrdvwDailyLook);
            dgvSeasonDay.Cells[0].Value = Utility.GetSeasonDayString(m_PlayerBuildData.Season, m_PlayerBuildData.Day);
            RefreshDailyLookGridRow(dgvSeasonDay);
            dtgrdvwDailyLook.Rows.Add(dgvSeasonDay);
            // The game button is enabled only when Utility.GameToday reports a game on this day
            // for the build's GameDays setting.
            btnProcessGame.Enabled = Utility.GameToday(m_PlayerBuildData.Day, m_PlayerBuildData.GameDays);
        }

        /// <summary>
        /// Redraws the title and balance labels from the build; callers run it after any change to
        /// the unspent totals.
        /// </summary>
        private void UpdateLabels()
        {
            this.Text = "Daily Player Builder - " + m_PlayerBuildData.PlayerName;
            // More than 8 unspent bonus tokens turns the label salmon, so 9 is highlighted while 8
            // is not.
            if (m_PlayerBuildData.UnspentBT > 8) lblBTAvail.BackColor = System.Drawing.Color.LightSalmon;
            else lblBTAvail.BackColor = System.Drawing.SystemColors.Control;

            lblBTAvail.Text = m_PlayerBuildData.UnspentBT.ToString();
            lblSPAvail.Text = m_PlayerBuildData.UnspentSP.ToString();
            lblBoosts.Text = m_PlayerBuildData.UnspentBoosts.ToString();
            lblVetSPAvail.Text = m_PlayerBuildData.UnspentVetSP.ToString();
            lblMaxGameXPPct.Text = "Max Game XP % = " + m_PlayerBuildData.MaxGameXPPct.ToString();
            // Likewise more than 14 unspent training points, e.g. 15, is highlighted.
            if (m_PlayerBuildData.UnspentTP > 14) lblTPAvail.BackColor = System.Drawing.Color.LightSalmon;
            else lblTPAvail.BackColor = System.Drawing.SystemColors.Control;


            lblTPAvail.Text = m_PlayerBuildData.UnspentTP.ToString();
            lblSeasonDay.Text = Utility.GetSeasonDayString(m_PlayerBuildData.Season, m_PlayerBuildData.Day);
        }

        private void Enable()
        {
            ///
            /// Handle enabling and disabling of the combos according to the radio buttons
            ///
            if (rdbtnIntense.Checked)
            {
                cmbxAttr1.Enabled = true;
                cmbxAttr2.Enabled = true;
                chckNoActivity.Enabled = false;
            }
            else if (rdbtnNormal.Checked)
            {
                cmbxAttr1.Enabled = true;
                cmbxAttr2.Enabled = false;
                chckNoActivity.Enabled = true;
            }
            else
            {
                // Reached only when neither radio button is checked, which disables every training
                // input.
                cmbxAttr1.Enabled = false;
                cmbxAttr2.Enabled = false;
                chckNoActivity.Enabled = false;
            }

            // Refills cmbxAttr2 so its items match the current first attribute whichever mode was
            // chosen.
            SetValidIntenseCombos();
        }

        #region event handling functions

        /// <summary>
        /// Both radio buttons share this handler, so a click on either re-evaluates which training
        /// inputs are enabled.
        /// </summary>
        private void rdbtnIntense_Click(object sender, EventArgs e)
        {
            Enable();
        }

        private void cmbxAttr1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetValidIntenseCombos();
        }

        /// <summary>
        /// Clears cmbxAttr2 and refills it with the attributes that may be paired with cmbxAttr1's
        /// text for intense training. Clearing the items also drops any earlier second choice, so
        /// the user must pick again after changing the first attribute. Each of the fourteen
        /// attributes offered in cmbxAttr1 has a case; any other text leaves the list empty.
        /// </summary>
        private void SetValidIntenseCombos()
        {
            cmbxAttr2.Items.Clear();

            switch (cmbxAttr1.Text)
            {
                case ("strength"):
                    {
                        cmbxAttr2.Items.Add("blocking");
                        cmbxAttr2.Items.Add("jumping");
                        cmbxAttr2.Items.Add("carrying");
                        cmbxAttr2.Items.Add("throwing");
                        cmbxAttr2.Items.Add("kicking");
                        cmbxAttr2.Items.Add("punting");
                        cmbxAttr2.Items.Add("tackling");
                        break;
                    }
                case ("speed"):
                    {
                        cmbxAttr2.Items.Add("stamina");
                        cmbxAttr2.Items.Add("agility");
                        cmbxAttr2.Items.Add("tackling");
                        break;
                    }
                case ("agility"):
                    {
                        cmbxAttr2.Items.Add("blocking");
                        cmbxAttr2.Items.Add("stamina");
                        cmbxAttr2.Items.Add("speed");
                        cmbxAttr2.Items.Add("vision");
                        cmbxAttr2.Items.Add("throwing");
                        cmbxAttr2.Items.Add("tackling");
                        break;
                    }
                case ("stamina"):
                    {
                        cmbxAttr2.Items.Add("agility");
                        cmbxAttr2.Items.Add("jumping");
                        cmbxAttr2.Items.Add("speed");
                        cmbxAttr2.Items.Add("confidence");
                        break;
                    }
                case ("tackling"):
                    {
                        cmbxAttr2.Items.Add("agility");
                        cmbxAttr2.Items.Add("jumping");
                        cmbxAttr2.Items.Add("speed");
                        cmbxAttr2.Items.Add("strength");
                        break;
                    }
                case ("blocking"):
                    {
                        cmbxAttr2.Items.Add("agility");
                        cmbxAttr2.Items.Add("strength");
                        break;
                    }
                case ("carrying"):
                    {
                        cmbxAttr2.Items.Add("catching");
                        cmbxAttr2.Items.Add("confidence");
                        cmbxAttr2.Items.Add("strength");
                        break;
                    }
                case ("jumping"):
                    {
                        cmbxAttr2.Items.Add("strength");
                        cmbxAttr2.Items.Add("stamina");
                        cmbxAttr2.Items.Add("catching");
                        cmbxAttr2.Items.Add("vision");
                        cmbxAttr2.Items.Add("tackling");
                        break;
                    }
                case ("vision"):
                    {
                        cmbxAttr2.Items.Add("confidence");
                        cmbxAttr2.Items.Add("agility");
                        cmbxAttr2.Items.Add("throwing");
                        cmbxAttr2.Items.Add("catching");
                        cmbxAttr2.Items.Add("kicking");
                        cmbxAttr2.Items.Add("punting");
                        cmbxAttr2.Items.Add("jumping");
                        break;
                    }
                case ("confidence"):
                    {
                        cmbxAttr2.Items.Add("stamina");
                        cmbxAttr2.Items.Add("vision");
                        cmbxAttr2.Items.Add("carrying");
                        break;
                    }
                case ("catching"):
                    {
                        cmbxAttr2.Items.Add("jumping");
                        cmbxAttr2.Items.Add("vision");
                        cmbxAttr2.Items.Add("carrying");
                        break;
                    }
                case ("throwing"):
                    {
                        cmbxAttr2.Items.Add("strength");
                        cmbxAttr2.Items.Add("vision");
                        cmbxAttr2.Items.Add("agility");
                        break;
                    }
                case ("punting"):
                    {
                        cmbxAttr2.Items.Add("strength");
                        cmbxAttr2.Items.Add("vision");
                        break;
                    }
                case ("kicking"):
                    {
                        cmbxAttr2.Items.Add("strength");
                        cmbxAttr2.Items.Add("vision");
                        break;
                    }
            }

        }

        /// <summary>
        /// Validates before staging a training row: normal mode needs only the first attribute,
        /// while every other case needs both. If neither radio button is checked, the
        /// both-attributes test applies but AddTraining stages nothing.
        /// </summary>
        private void btnTrain_Click(object sender, EventArgs e)
        {
            if (rdbtnNormal.Checked)
            {
                if (cmbxAttr1.Text.Trim().Length > 0)
                {
                    AddTraining();
                }
                else
                {
                    MessageBox.Show("Please select a training option");
                    cmbxAttr1.Select();
                    return;
                }
            }
            else
            {
                if (cmbxAttr1.Text.Trim() != "" && cmbxAttr2.Text.Trim() != "")
                {
                    AddTraining();
                }
                else
                {
                    MessageBox.Show("Please select all training options");
                    cmbxAttr1.Select();
                    return;
                }
            }
        }

        private void btnRemoveTraining_Click(object sender, EventArgs e)
        {
            ///
            /// Remove a non-committed traninig record
            ///
            RemoveSelectedTrainingRow();
        }

        /// <summary>
        /// Key value 46 is the Delete key, giving the grid a keyboard shortcut for the same removal
        /// as the Remove Train button.
        /// </summary>
        private void dtgrdvwTraining_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 46)
            {
                RemoveSelectedTrainingRow();
            }
        }

        /// <summary>
        /// Removes the single selected staged training row when its intensity is Normal or Intense.
        /// Staged training has not yet cost any training points, so nothing is refunded here; the
        /// label refresh only redraws the current balances.
        /// </summary>
        private void RemoveSelectedTrainingRow()
        {
            if (dtgrdvwTraining.Rows.Count > 0 && dtgrdvwTraining.SelectedRows.Count == 1)
            {
                switch (dtgrdvwTraining.SelectedRows[0].Cells[0].Value.ToString())
                {
                    case ("Normal"):
                        {
                            dtgrdvwTraining.Rows.Remove(dtgrdvwTraining.SelectedRows[0]);
                            break;
                        }
                    case ("Intense"):
                        {
                            dtgrdvwTraining.Rows.Remove(dtgrdvwTraining.SelectedRows[0]);
                            break;
                        }
                }
                UpdateLabels();
            }
        }

        /// <summary>
        /// Empties the training grid one row at a time, selecting the first row whenever nothing is
        /// selected so that RemoveSelectedTrainingRow always has a target.
        /// </summary>
        private void RemoveAllTraining()
        {
            while (dtgrdvwTraining.Rows.Count > 0)
            {
                if (dtgrdvwTraining.SelectedRows.Count == 0) dtgrdvwTraining.Rows[0].Selected = true;
                RemoveSelectedTrainingRow();
            }
        }

        /// <summary>
        /// Empties the skill-point grid the same way; because RemoveSelectedSPRow refunds each row,
        /// every staged skill point goes back to the unspent pool.
        /// </summary>
        private void RemoveAllSP()
        {
            while (dtrgdvwSPSpent.Rows.Count > 0)
            {
                if (dtrgdvwSPSpent.SelectedRows.Count == 0) dtrgdvwSPSpent.Rows[0].Selected = true;
                RemoveSelectedSPRow();
            }
        }

        private void AddTraining()
        {
            ///
            /// Add a uncommitted training record
            ///
            string SSDay = Utility.GetSeasonDayString(m_PlayerBuildData.Season, m_PlayerBuildData.Day);
            // The percentages put in the grid are estimates for display only; CommitCurrentChanges
            // reads just the intensity, the attribute names and the flag in cell 5.
            if (rdbtnNormal.Checked)
            {
                DataGridViewRow dv = new DataGridViewRow();
                dv.CreateCells(dtgrdvwTraining);

                dv.Cells[0].Value = "Normal";
                dv.Cells[1].Value = cmbxAttr1.Text;
                // ApproxTrainPercentage gives the estimated gain for this attribute on the current
                // season-day.
                int i = m_PlayerBuildData.ApproxTrainPercentage(SSDay, cmbxAttr1.Text);
                if (chckNoActivity.Checked)
                {
                    // With the box checked the estimate is scaled by 1.075 and cell 5 is set true,
                    // which later makes the commit train at 107.5 instead of 100. Math.Round uses
                    // banker's rounding here, so an estimate of 20 becomes 21.5, shown as 22, and
                    // 10 becomes 10.75, shown as 11.
                    dv.Cells[2].Value = Math.Round(i * 1.075, 0);
                    dv.Cells[5].Value = true;
                }
                else
                {
                    dv.Cells[2].Value = i;
                    dv.Cells[5].Value = false;
                }

                dtgrdvwTraining.Rows.Add(dv);

            }
            else if (rdbtnIntense.Checked)
            {
                DataGridViewRow dv = new DataGridViewRow();
                dv.CreateCells(dtgrdvwTraining);

                // Intense rows scale both estimates by 1.25, e.g. 20 becomes 25, matching the 125
                // passed to TrainAttribute at commit; cell 5 stays false because the activity
                // option is disabled in this mode.
                dv.Cells[0].Value = "Intense";
                dv.Cells[1].Value = cmbxAttr1.Text;

                int i = m_PlayerBuildData.ApproxTrainPercentage(SSDay, cmbxAttr1.Text);
                dv.Cells[2].Value = Math.Round(i * 1.25, 0);

                dv.Cells[3].Value = cmbxAttr2.Text;
                i = m_PlayerBuildData.ApproxTrainPercentage(SSDay, cmbxAttr2.Text);
                dv.Cells[4].Value = Math.Round(i * 1.25, 0);
                dv.Cells[5].Value = false;

                dtgrdvwTraining.Rows.Add(dv);

            }


        }

        private void btnAddSkillSP_Click(object sender, EventArgs e)
        {
            ///
            /// Add a skill points committal
            ///
            int SPs = (int)spnSPToAdd.Value;

            // The points are charged at once: by the sign convention used throughout this form,
            // SpendSkillPoints(-SPs) takes them from the unspent pool while the row is only
            // staged, and RemoveSelectedSPRow returns them with a positive amount. A zero amount
            // or an empty skill does nothing silently; only an amount above the pool shows a
            // message.
            if (cmbxSPSkill.Text.Trim().Length > 0 && SPs >0
                && SPs <= m_PlayerBuildData.UnspentSP)
            {
                DataGridViewRow dgvr = new DataGridViewRow();

                dgvr.CreateCells(dtrgdvwSPSpent);
                dgvr.Cells[0].Value = cmbxSPSkill.Text;
                // The amount is stored as text and parsed back with int.Parse on removal and on
                // commit.
                dgvr.Cells[1].Value = SPs.ToString();
                dtrgdvwSPSpent.Rows.Add(dgvr);

                m_PlayerBuildData.SpendSkillPoints(-SPs);

                UpdateLabels();
                // The goal grid is redrawn because its reachable levels depend on the unspent pool
                // that just shrank.
                RefreshGoalGrid();
            }
            else if (SPs > m_PlayerBuildData.UnspentSP)
            {
                MessageBox.Show("You do not have enough free Skill Points.");
            }


        }

        private void btnRemoveSkillSP_Click(object sender, EventArgs e)
        {
            ///
            /// Remove a skill points committal
            ///

            RemoveSelectedSPRow();
            // Redrawing the goals after the refund lets the reachable levels grow back.
            RefreshGoalGrid();
        }

        private void RemoveSelectedSPRow()
        {
            // Requires exactly one selected row; the refund is read from that row's cell 1 before
            // the row is removed, while SelectedRows still points at it.
            if (dtrgdvwSPSpent.Rows.Count > 0 && dtrgdvwSPSpent.SelectedRows.Count == 1)
            {
                m_PlayerBuildData.SpendSkillPoints(int.Parse(dtrgdvwSPSpent.SelectedRows[0].Cells[1].Value.ToString()));

                UpdateLabels();
                dtrgdvwSPSpent.Rows.Remove(dtrgdvwSPSpent.SelectedRows[0]);
            }
        }
        #endregion

        private void btnProcess_Click(object sender, EventArgs e)
        {
            ProcessTrainingAndSP();
        }

        /// <summary>
        /// Commits all staged training and skill points, clears both staging grids, then redraws
        /// the goals and labels.
        /// </summary>
        private void ProcessTrainingAndSP()
        {
            CommitCurrentChanges(true, true, true);
            RefreshGoalGrid();
            UpdateLabels();
        }

        private void btnResetCurrent_Click(object sender, EventArgs e)
        {
            ResetCurrentDay();
        }

        private void ResetCurrentDay()
        {
            ///
            /// Roll the player back to the beginning of the day
            /// 
            try
            {
                // Passing false leaves the daily grid's row count alone and only redraws its last
                // row, unlike Rollback, which passes true and then removes a row. The staging
                // grids are not touched.
                m_PlayerBuildData.RestartCurrentDay(false);

                // The game button is recomputed because btnProcessGame_Click disables it after one
                // use.
                btnProcessGame.Enabled = Utility.GameToday(m_PlayerBuildData.Day, m_PlayerBuildData.GameDays);
                UpdateLabels();
                RefreshGoalGrid();
                RefreshDailyLookGridRow(dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1]);
            }
            catch (Exception ex)
            {
                // Any failure is reported, and the goal grid and daily row are not redrawn.
                Utility.ShowErrorMesssage(ex, "Error trying to rollback a day.  It is suggested that you rebuild this player from scratch.");
            }
        }

        private void btnNightlyProcessing_Click(object sender, EventArgs e)
        {
            // Staged rows must be committed or discarded before the rollover: Yes commits them, No
            // discards them with the charged skill points refunded, and Cancel returns with
            // everything unchanged.
            if (dtgrdvwTraining.Rows.Count > 0 || dtrgdvwSPSpent.Rows.Count > 0)
            {
                DialogResult d = Utility.QuestionBox(string.Format("You have {0} training records and {1} Skill Points records uncommitted.  Do you wish to commit these rows before processing the nightly rollover?",
                    dtgrdvwTraining.Rows.Count, dtrgdvwSPSpent.Rows.Count), MessageBoxButtons.YesNoCancel);

                if (d == DialogResult.Yes)
                {
                    /// 
                    /// Do the uncommitted kdata
                    /// 
                    ProcessTrainingAndSP();
                }
                else if (d == DialogResult.No)
                {
                    // Discarding refunds the staged skill points; staged training had cost
                    // nothing, so removing it needs no refund.
                    RemoveAllSP();
                    /// 
                    /// Remove the uncommitted data
                    /// 
                    RemoveAllTraining();
                }
                else
                {
                    /// 
                    /// Cancel the operation
                    /// 
                    return;
                }
            }
            
            // StartNewDay also calls ProcessGame on the closing day before the nightly processing.
            StartNewDay();
            DailyLookSelectLastRow();
        }

        private void btnProcessGame_Click(object sender, EventArgs e)
        {
            // Applies the day's game to the build, then disables the button so this handler does
            // not run twice for the same day; StartNewDay and ResetCurrentDay set it again.
            m_PlayerBuildData.ProcessGame();

            btnProcessGame.Enabled = false;
            RefreshDailyLookGridRow(dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1]);
            RefreshGoalGrid();
            UpdateLabels();

        }

        /// <summary>
        /// Applies the staged rows to the build and records the spending on the current day's
        /// PlayerDay. ClearSkills and ClearTraining choose which grids are emptied afterwards, and
        /// ShowNSFWarnings chooses whether unpaid training rows produce a warning; the autobuild
        /// passes true, false, false so the same training rows can be committed again.
        /// </summary>
        private void CommitCurrentChanges(bool ClearSkills, bool ClearTraining, bool ShowNSFWarnings)
        {
            ///
            /// Commit the uncommitted Training and skill points
            /// 

            int TPSpent = 0;
            int SPSpent = 0;
            int BTEarned = 0;
            string SSDay = Utility.GetSeasonDayString(m_PlayerBuildData.Season, m_PlayerBuildData.Day);

            if (dtgrdvwTraining.Rows.Count > 0)
            {
                /// 
                /// Atempt to train anything we can.  Warn once if something fails
                /// 
                for (int i = 0; i < dtgrdvwTraining.Rows.Count; i++)
                {
                    // Rows are paid in grid order: Normal costs 2 training points, Intense costs 5
                    // and adds 1 bonus token. A row the balance cannot cover is skipped, with one
                    // warning for each such row when warnings are on. With 8 points and rows
                    // Intense, Normal, Intense, the first two cost 7, the third is skipped with a
                    // warning about training number 3, and the day records TPSpent 7 and BTEarned
                    // 1.
                    switch (dtgrdvwTraining.Rows[i].Cells[0].Value.ToString())
                    {
                        case ("Normal"):
                            {
                                if (m_PlayerBuildData.UnspentTP >= 2)
                                {
                                    m_PlayerBuildData.SpendTrainingPoints(-2);
                                    double d = 100;
                                    // Cell 5 holds the activity flag set by AddTraining; true
                                    // raises the training strength from 100 to 107.5.
                                    if (bool.Parse(dtgrdvwTraining.Rows[i].Cells[5].Value.ToString()))
                                    {
                                        d = 107.5;
                                    }
                                    m_PlayerBuildData.TrainAttribute(SSDay, dtgrdvwTraining.Rows[i].Cells[1].Value.ToString(), d);
                                    TPSpent += 2;
                                }
                                else
                                {
                                    /// 
                                    /// NSF 
                                    /// 
                                    if (ShowNSFWarnings)
                                        Utility.ShowWarningMessage(string.Format(
                                            "You do not have enough training points to process training number {0}", i + 1),
                                            "Insufficient Training Points");
                                }
                                break;
                            }
                        case ("Intense"):
                            {
                                if (m_PlayerBuildData.UnspentTP >= 5)
                                {
                                    m_PlayerBuildData.SpendTrainingPoints(-5);
                                    // Both attributes of an intense row are trained at 125.
                                    m_PlayerBuildData.TrainAttribute(SSDay, dtgrdvwTraining.Rows[i].Cells[1].Value.ToString(), 125);
                                    m_PlayerBuildData.TrainAttribute(SSDay, dtgrdvwTraining.Rows[i].Cells[3].Value.ToString(), 125);
                                    m_PlayerBuildData.SpendBonusTokens(1); /// Assume and intense activity could have a Bonus Token reward
                                    TPSpent += 5;
                                    BTEarned ++;
                                }
                                else
                                {
                                    /// 
                                    /// NSF 
                                    /// 
                                    if (ShowNSFWarnings)
                                        Utility.ShowWarningMessage(string.Format(
                                            "You do not have enough training points to process training number {0}", i + 1),
                                            "Insufficient Training Points");
                                }
                                break;
                            }
                    }
                }
            }

            // Skill points were already taken from the pool when each row was staged, so this pass
            // only applies them. AddSkillPoints returns the points it could not use; those are
            // summed, taken off SPSpent and refunded in one call afterwards. For example a row of
            // 10 with 3 left over adds 7 to SPSpent and returns 3 to the pool.
            if (dtrgdvwSPSpent.Rows.Count > 0)
            {
                int AddedSPs = 0;
                for (int i = 0; i < dtrgdvwSPSpent.Rows.Count; i++)
                {
                    int j = int.Parse(dtrgdvwSPSpent.Rows[i].Cells[1].Value.ToString());
                    SPSpent += j;
                    int LeftOver = m_PlayerBuildData.AddSkillPoints(SSDay, dtrgdvwSPSpent.Rows[i].Cells[0].Value.ToString(), j);
                    AddedSPs += LeftOver;
                    SPSpent -= LeftOver;
                }

                m_PlayerBuildData.SpendSkillPoints(AddedSPs);
                
                UpdateLabels();
            }

            if (ClearSkills) dtrgdvwSPSpent.Rows.Clear();
            if (ClearTraining) dtgrdvwTraining.Rows.Clear();

            // The last daily row is taken as today's row; its season-day cell is rewritten from
            // the build before it is used to find the PlayerDay whose tallies are increased.
            DataGridViewRow dvr = dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1];
            dvr.Cells[0].Value = Utility.GetSeasonDayString(m_PlayerBuildData.Season, m_PlayerBuildData.Day);
            PlayerDay pday = m_PlayerBuildData.GetPlayerDay(dvr.Cells[0].Value.ToString());

            pday.SPSpent += SPSpent;
            pday.TPSpent += TPSpent;
            pday.BTEarned += BTEarned;

            RefreshDailyLookGridRow(dvr);
        }

        /// <summary>
        /// Fills every column of a daily row from the PlayerDay named by its cell 0 and from the
        /// build. Cells 3 to 5 show the build's current vet XP, total XP and level rather than
        /// per-day values, so redrawing an older row would show today's numbers there. Attribute
        /// cells follow the designer's column order Str, Blk, Spd, Tck, Agi, Thr, Jum, Cat, Sta,
        /// Car, Vis, Kck, Con, Pun, not the order of the skill combos.
        /// </summary>
        private void RefreshDailyLookGridRow(DataGridViewRow dgvr)
        {
            /// 
            /// Update the Daily Look Grid
            /// 

            dgvr.Cells[6].Value = m_PlayerBuildData.TotalSkillPointsInBuild(dgvr.Cells[0].Value.ToString()).ToString();
            PlayerDay PDay = m_PlayerBuildData.GetPlayerDay(dgvr.Cells[0].Value.ToString());
            dgvr.Cells[1].Value = PDay.GameXP;
            dgvr.Cells[2].Value = PDay.DailyXP;
            dgvr.Cells[3].Value = m_PlayerBuildData.VetXP;
            dgvr.Cells[4].Value = m_PlayerBuildData.XP;
            dgvr.Cells[5].Value = m_PlayerBuildData.Level;
            // Each attribute cell reads amount, a slash and percent; the D2 format pads the
            // training bar percentage to two digits, so 7 shows as 07.
            dgvr.Cells[7].Value = PDay.RunningBuildTotals["strength"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["strength"].TrainingBarPct.ToString("D2");
            dgvr.Cells[8].Value = PDay.RunningBuildTotals["blocking"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["blocking"].TrainingBarPct.ToString("D2");
            dgvr.Cells[9].Value = PDay.RunningBuildTotals["speed"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["speed"].TrainingBarPct.ToString("D2");
            dgvr.Cells[10].Value = PDay.RunningBuildTotals["tackling"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["tackling"].TrainingBarPct.ToString("D2");
            dgvr.Cells[11].Value = PDay.RunningBuildTotals["agility"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["agility"].TrainingBarPct.ToString("D2");
            dgvr.Cells[12].Value = PDay.RunningBuildTotals["throwing"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["throwing"].TrainingBarPct.ToString("D2");
            dgvr.Cells[13].Value = PDay.RunningBuildTotals["jumping"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["jumping"].TrainingBarPct.ToString("D2");
            dgvr.Cells[14].Value = PDay.RunningBuildTotals["catching"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["catching"].TrainingBarPct.ToString("D2");
            dgvr.Cells[15].Value = PDay.RunningBuildTotals["stamina"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["stamina"].TrainingBarPct.ToString("D2");
            dgvr.Cells[16].Value = PDay.RunningBuildTotals["carrying"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["carrying"].TrainingBarPct.ToString("D2");
            dgvr.Cells[17].Value = PDay.RunningBuildTotals["vision"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["vision"].TrainingBarPct.ToString("D2");
            dgvr.Cells[18].Value = PDay.RunningBuildTotals["kicking"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["kicking"].TrainingBarPct.ToString("D2");
            dgvr.Cells[19].Value = PDay.RunningBuildTotals["confidence"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["confidence"].TrainingBarPct.ToString("D2");
            dgvr.Cells[20].Value = PDay.RunningBuildTotals["punting"].GetAttributeAmountForDisplay() + " / " + PDay.RunningBuildTotals["punting"].TrainingBarPct.ToString("D2");
            // Columns 21 to 26 copy the day's running tallies: SPSpent, TPSpent, BTEarned,
            // BTSpent, BoostsUsed and VetSPSpent.
            dgvr.Cells[21].Value = PDay.SPSpent;
            dgvr.Cells[22].Value = PDay.TPSpent;
            dgvr.Cells[23].Value = PDay.BTEarned;
            dgvr.Cells[24].Value = PDay.BTSpent;
            dgvr.Cells[25].Value = PDay.BoostsUsed;
            dgvr.Cells[26].Value = PDay.VetSPSpent;
        }
        private void ProcessLevelBonus()
        {
        }


        /// <summary>
        /// Closes the current day and opens the next. The game is processed and today's row redrawn
        /// first; then NightlyProcessing advances the build and returns the new season-day string,
        /// which keys the new row. The row is filled before it is added, and the game button is set
        /// for the new day.
        /// </summary>
        private void StartNewDay()
        {
            m_PlayerBuildData.ProcessGame();
            RefreshDailyLookGridRow(dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1]);

            string day = m_PlayerBuildData.NightlyProcessing();

            DataGridViewRow dgvRow = new DataGridViewRow();
            dgvRow.CreateCells(dtgrdvwDailyLook);
            dgvRow.Cells[0].Value = day;

            RefreshDailyLookGridRow(dgvRow);
            dtgrdvwDailyLook.Rows.Add(dgvRow);

            UpdateLabels();
            RefreshGoalGrid();
            btnProcessGame.Enabled = Utility.GameToday(m_PlayerBuildData.Day, m_PlayerBuildData.GameDays);
        }

        private void btnBackupOneDay_Click(object sender, EventArgs e)
        {
            // The build must hold more than two days to back up; otherwise the user is told the
            // beginning was reached and nothing changes.
            if (m_PlayerBuildData.PlayerDays.Count > 2)
            {
                Rollback();
            }
            else
            {
                Utility.ShowInfoMessage("You've reached the beginning of this build", "Beginning Reached");
            }
        }

        /// <summary>
        /// Rewinds the build with RestartCurrentDay(true), drops the last daily row and redraws the
        /// row that is now last from the rewound build.
        /// </summary>
        private void Rollback()
        {
            m_PlayerBuildData.RestartCurrentDay(true);
            UpdateLabels();
            RefreshGoalGrid();
            dtgrdvwDailyLook.Rows.Remove(dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1]);

            RefreshDailyLookGridRow(dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1]);
        }

        /// <summary>
        /// Splits an attribute cell such as 45 / 07 at its first slash into SP "45 " and Pct " 07",
        /// keeping the spaces. Text without a slash makes IndexOf return -1, and Substring then
        /// throws.
        /// </summary>
        private void SplitSPFromPct(string AttributeGridCellText, out string SP, out string Pct)
        {
            int pos = AttributeGridCellText.IndexOf("/");
            SP = AttributeGridCellText.Substring(0, pos);
            Pct = AttributeGridCellText.Substring(pos + 1, AttributeGridCellText.Length - (pos + 1));
        }

        private void BuildScreen_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible so the training inputs match the designer default,
            // with Normal checked.
            Enable();
        }

        private void spnSPToAdd_ValueChanged(object sender, EventArgs e)
        {
            // Caps the spinner at the unspent pool, so with 6 points left a value of 9 snaps back
            // to 6; btnAddSkillSP_Click checks the limit again.
            if ((int)spnSPToAdd.Value > m_PlayerBuildData.UnspentSP)
            {
                spnSPToAdd.Value = m_PlayerBuildData.UnspentSP;
            }
        }

        private void btnRemoveCapGoal_Click(object sender, EventArgs e)
        {
            RemoveCapGoalRow();
        }

        private void dtgrdvwTargets_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 46)
            {
                RemoveCapGoalRow();
            }
        }

        /// <summary>
        /// Goal rows are display only, so removing one needs no refund; exactly one row must be
        /// selected.
        /// </summary>
        private void RemoveCapGoalRow()
        {
            if (dtgrdvwTargets.Rows.Count > 0 && dtgrdvwTargets.SelectedRows.Count == 1)
            {
                dtgrdvwTargets.Rows.Remove(dtgrdvwTargets.SelectedRows[0]);
            }
        }

        private void btnAddCapGoal_Click(object sender, EventArgs e)
        {
            if (cmbxGoalSkill.Text.Trim().Length > 0
                && cmbxSoftcaps.Text.Trim().Length > 0)
            {
                // A goal row holds the skill in cell 0 and the cap text in cell 1; RefreshGoalGrid
                // fills the other three cells and parses cell 1 as a number.
                DataGridViewRow dgvr = new DataGridViewRow();
                dgvr.CreateCells(dtgrdvwTargets);
                dgvr.Cells[0].Value = cmbxGoalSkill.Text;
                dgvr.Cells[1].Value = cmbxSoftcaps.Text;

                dtgrdvwTargets.Rows.Add(dgvr);
                RefreshGoalGrid();
            }


        }

        private void RefreshGoalGrid()
        {
            ///
            /// Refresh the Goal Grid based on the data available at this time
            /// 
            foreach (DataGridViewRow dgvr in dtgrdvwTargets.Rows)
            {
                // Each goal is measured against today's PlayerDay; a skill missing from its
                // running totals counts as amount 0 and 0 percent.
                string attr = dgvr.Cells[0].Value.ToString();
                double CurrAttrAmt = 0;
                int pctTrained = 0;

                string ssday = Utility.GetSeasonDayString(m_PlayerBuildData.Season, m_PlayerBuildData.Day);
                PlayerDay pd = m_PlayerBuildData.GetPlayerDay(ssday);

                if (pd.RunningBuildTotals.ContainsKey(attr))
                {
                    CurrAttrAmt = pd.RunningBuildTotals[attr].CurrentAmount;
                    pctTrained = pd.RunningBuildTotals[attr].TrainingBarPct;
                }
                dgvr.Cells[4].Value = pctTrained;

                // Cell 2 shows the level reachable by spending the whole unspent pool on this
                // skill alone, so several goals each assume the same points.
                double MaxGoalAttr = GetMaxGoalAttrLevel(CurrAttrAmt, m_PlayerBuildData.UnspentSP);
                dgvr.Cells[2].Value = MaxGoalAttr;
                double goal = double.Parse(dgvr.Cells[1].Value.ToString());

                // Cell 3 shows the points needed to go from the current amount to the goal,
                // regardless of the pool.
                dgvr.Cells[3].Value = GetSPsToGoalAttrLevel(CurrAttrAmt, goal);

                /// Color the cell green if we met the goal
                /// Color the cell yellow if we met it - six
                /// Color tne cell red if it's less
                DataGridViewCellStyle dcs = new DataGridViewCellStyle();

                // Coloring compares the reachable level with the goal: green when reached, yellow
                // when within 6 below, salmon otherwise. For a goal of 64, a reachable 60 is
                // yellow and 57 is salmon.
                if (MaxGoalAttr >= goal)
                {
                    dcs.BackColor = Color.LightGreen;
                    dcs.ForeColor = Color.Black;
                }
                else if (MaxGoalAttr >= goal - 6)
                {
                    dcs.BackColor = Color.LightYellow;
                    dcs.ForeColor = Color.Black;
                }
                else
                {
                    dcs.BackColor = Color.LightSalmon;
                    dcs.ForeColor = Color.Black;
                }
                dgvr.Cells[2].Style = dcs;
            }
        }

        /// <summary>
        /// Buys one level at a time while the next step's cost still fits in what is left, taking
        /// each cost from the softcap table at the level before the step. At 45.3 with steps
        /// costing 2 and a pool of 7, three steps reach 48.3 using 6 points and 1 point is left
        /// unused. Fractional parts carry through unchanged.
        /// </summary>
        private double GetMaxGoalAttrLevel(double CurrentAttrLevel, int SkillPointsToAdd)
        {
            int AddedSPs = 0;
            int iSoftcapSPReq = m_PlayerBuildData.GetSoftcapSkillPointsByAttrAmount(CurrentAttrLevel);

            while (AddedSPs <= SkillPointsToAdd - iSoftcapSPReq)
            {
                CurrentAttrLevel += 1;
                AddedSPs += iSoftcapSPReq;
                iSoftcapSPReq = m_PlayerBuildData.GetSoftcapSkillPointsByAttrAmount(CurrentAttrLevel);
            }

            return CurrentAttrLevel;
        }

        /// <summary>
        /// Counts the points to raise the level in whole steps until it reaches or passes the goal,
        /// with the same step costs. At 45.3 with a goal of 48, steps to 46.3, 47.3 and 48.3 are
        /// needed, so steps costing 2 give 6; a level already at or above the goal needs 0.
        /// </summary>
        private int GetSPsToGoalAttrLevel(double CurrentAttrLevel, double Goal)
        {
            int AddedSPs = 0;
            int iSoftcapSPReq = m_PlayerBuildData.GetSoftcapSkillPointsByAttrAmount(CurrentAttrLevel);
            while (CurrentAttrLevel < Goal)
            {
                CurrentAttrLevel += 1;
                AddedSPs += iSoftcapSPReq;
                iSoftcapSPReq = m_PlayerBuildData.GetSoftcapSkillPointsByAttrAmount(CurrentAttrLevel);
            }

            return AddedSPs;
        }

        private void btnBTToSP_Click(object sender, EventArgs e)
        {
            // Converts 4 bonus tokens into 1 skill point and records both on today's PlayerDay;
            // with fewer than 4 tokens nothing happens and no message is shown.
            if (m_PlayerBuildData.UnspentBT >= 4)
            {
                m_PlayerBuildData.SpendBonusTokens(-4);
                m_PlayerBuildData.SpendSkillPoints(1);
                PlayerDay pd = m_PlayerBuildData.GetPlayerDay(Utility.GetSeasonDayString(m_PlayerBuildData.Season,
                    m_PlayerBuildData.Day));

                pd.BTSpent += 4;
                pd.SPEarned += 1;
                RefreshDailyLookGridRow(dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1]);

                UpdateLabels();
                RefreshGoalGrid();
            }
        }

        private void BuildScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the percentages window when it is still alive.
            if (m_atpForm != null && !m_atpForm.IsDisposed)
            {
                m_atpForm.Dispose();
            }
        }

        private void btnSaveGrid_Click(object sender, EventArgs e)
        {
            // The shared save dialog is reset to the text filters because the build-save item
            // switches it to the binary filter.
            saveFileDialog1.Filter = "Tab Delimited|*.txt|Comma Delimited|*.csv";
            saveFileDialog1.Title = "Save Player to File";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = null;
                // FilterIndex is 1-based: 1 selects tab-separated text and 2 comma-separated.
                switch (saveFileDialog1.FilterIndex)
                {
                    case (1):
                        {
                            sb = GetGridDelimited("\t", true);
                            break;
                        }
                    case (2):
                        {
                            sb = GetGridDelimited(",", true);
                            break;
                        }
                }
                if (sb != null)
                {
                    try
                    {
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFileDialog1.FileName))
                        {
                            sw.Write(sb.ToString());
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    catch (Exception x)
                    {
                        // A failed write is reported and leaves the grid and build unchanged.
                        Utility.ShowErrorMesssage(x, string.Format("Unable to save to file {0}", saveFileDialog1.FileName));
                    }
                }
            }


        }

        /// <summary>
        /// Writes the daily grid as text, one line per row, with Delimiter between cells and an
        /// empty field for a null cell. The header line is optional; the grid file saved beside a
        /// build file leaves it out so loading can map each line straight to a row.
        /// </summary>
        private StringBuilder GetGridDelimited(string Delimiter, bool IncludeHeaderRow)
        {
            StringBuilder sb = new StringBuilder();
            if (IncludeHeaderRow)
            {
                foreach (DataGridViewColumn dgvc in this.dtgrdvwDailyLook.Columns)
                {
                    if (dgvc.Index != 0)
                    {
                        sb.Append(Delimiter);
                    }
                    sb.Append(dgvc.HeaderText);
                }
                sb.AppendLine("");
            }

            foreach (DataGridViewRow dgrv in this.dtgrdvwDailyLook.Rows)
            {
                int i = 0;
                foreach (DataGridViewCell dgvc in dgrv.Cells)
                {
                    if (i != 0)
                    {
                        sb.Append(Delimiter);
                    }
                    if (dgvc.Value != null)
                    {
                        sb.Append(dgvc.Value.ToString());
                    }
                    i++;
                }
                sb.AppendLine("");
            }
            return sb;
        }

        private void btnBoost_Click(object sender, EventArgs e)
        {
            // Boost returns false when none are left; only a successful boost redraws the grids
            // and labels.
            if (m_PlayerBuildData.Boost())
            {
                RefreshDailyLookGridRow(dtgrdvwDailyLook.Rows[dtgrdvwDailyLook.Rows.Count - 1]);
                RefreshGoalGrid();
                UpdateLabels();
            }
            else
            {
                Utility.ShowInfoMessage("No remaing boosts.", "No Boosts");
            }
        }

        private void cmbxAutobuild_SelectedIndexChanged(object sender, EventArgs e)
        {
            /// 
            /// Setup various components based on the selected autobuild type
            /// 
            switch (cmbxAutobuild.Text)
            {
                case ("Build to a cap"):
                    {
                        // Cap mode uses the skill and cap combos and disables the count spinner;
                        // it leaves lblCount's text as it was.
                        chckbxAutobuildBonusTokens.Enabled = true;
                        cmbxAutobuildSkill.Enabled = true;
                        cmbxAutobuildTargetCap.Enabled = true;
                        spnAutobuildCount.Enabled = false;
                        break;
                    }
                case ("Build to a level"):
                    {
                        lblCount.Text = "Level to build to:";
                        chckbxAutobuildBonusTokens.Enabled = false;
                        // Level mode allows 2 to 70; changing the bounds also pulls the current
                        // value into the new range.
                        spnAutobuildCount.Maximum = 70;
                        spnAutobuildCount.Minimum = 2;
                        spnAutobuildCount.Enabled = true;
                        cmbxAutobuildSkill.Enabled = false;
                        cmbxAutobuildTargetCap.Enabled = false;
                        break;
                    }
                case ("Build for X days"):
                    {
                        lblCount.Text = "Days to build:";
                        chckbxAutobuildBonusTokens.Enabled = false;
                        // Days mode allows 2 to 400 days.
                        spnAutobuildCount.Maximum = 400;
                        spnAutobuildCount.Minimum = 2;
                        spnAutobuildCount.Enabled = true;
                        cmbxAutobuildSkill.Enabled = false;
                        cmbxAutobuildTargetCap.Enabled = false;
                        break;
                    }
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // The same button starts and stops an autobuild. While a build runs, the loop's
            // Application.DoEvents lets this handler run again, and the second click only sets the
            // stop flag that the loop checks on its next pass.
            if (cmbxAutobuild.Text.Trim() != "")
            {
                if (m_Autobuilding)
                {
                    m_StopAutobuild = true;
                }
                else
                {
                    // With no staged training the autobuild would only roll days forward;
                    // answering Yes returns so training can be set up, and No continues.
                    if (dtgrdvwTraining.Rows.Count == 0)
                    {
                        if (Utility.QuestionBox("You have not setup any training.  Do you wish to setup training before processing your Autobuild?"
                            , MessageBoxButtons.YesNo)== DialogResult.Yes)
                        return;
                    }
                    StartAutobuild();
                }
            }
            else
            {
                Utility.ShowInfoMessage("Please select an autobuild type", "Select Autobuild");
                cmbxAutobuild.Select();
                return;
            }
        }

        private void StartAutobuild()
        {
            /// 
            /// Is this a build to cap or days?
            /// 
            try
            {
                #region disable stuff
                // Disables the editing controls, then loops commit and new day until the chosen
                // goal is met or a stop is requested. Errors, such as an empty target cap that
                // double.Parse rejects, end the run with a message. The finally block always
                // restores the controls and flags.
                EnableButtons(false);
                btnGo.Text = "Stop!";
                m_Autobuilding = true;
                #endregion

                // The training points one full pass over the staged rows costs; each day the inner
                // loop repeats the whole set while the pool still covers it. A set of Normal plus
                // Intense costs 7, so a pool of 15 allows two commits and leaves 1. With nothing
                // staged this is 0 and nothing is committed.
                int nPersistentTrainingPoints = GetTotalTrainingPoints();

                switch (cmbxAutobuild.Text)
                {
                    case ("Build to a cap"):
                        {
                            /// 
                            /// Are we able to get the player to the specified cap?
                            /// 
                            double AutobuildCap = double.Parse(cmbxAutobuildTargetCap.Text);

                            while (!m_StopAutobuild)
                            {
                                /// 
                                /// Process the training for as long as there are training points for it
                                /// 
                                while (m_PlayerBuildData.UnspentTP >= nPersistentTrainingPoints && nPersistentTrainingPoints > 0)
                                {
                                    // Training rows are kept for the next pass, while staged skill
                                    // rows are cleared after the first commit, so they apply once;
                                    // warnings are turned off for these repeated commits.
                                    CommitCurrentChanges(true, false, false);
                                }

                                /// 
                                /// Start a new day
                                /// 
                                StartNewDay();
                                DailyLookSelectLastRow();

                                PlayerDay pd = m_PlayerBuildData.GetPlayerDay(Utility.GetSeasonDayString(m_PlayerBuildData.Season,
                                    m_PlayerBuildData.Day));
                                /// 
                                /// Get the SPs required to reach the set cap
                                /// 
                                int iSPsToUse =
                                    GetSPsToGoalAttrLevel(pd.RunningBuildTotals[cmbxAutobuildSkill.Text].CurrentAmount,
                                    AutobuildCap);
                                /// 
                                /// Are the SPs available based on the checkbox
                                /// 
                                int ats = m_PlayerBuildData.UnspentSP;

                                // Checked right after each new day: unspent skill points, plus one
                                // per 4 bonus tokens when the box is ticked (11 tokens add 2), are
                                // compared with the points the cap needs. The loop ends once they
                                // would cover it; the points are not spent.
                                if (chckbxAutobuildBonusTokens.Checked)
                                {
                                    ats += (int)Math.Floor(((decimal)m_PlayerBuildData.UnspentBT / 4));
                                }

                                if (ats >= iSPsToUse) break;

                                /// Check to see if a boost was set for this day
                                while (m_PlayerBuildData.Day == (int)spnBoostDay.Value && m_PlayerBuildData.UnspentBoosts > 0)
                                {
                                    // When the new day equals the boost-day spinner, every
                                    // remaining boost is used on that day.
                                    m_PlayerBuildData.Boost();
                                }

                                // Pumps pending window messages so the grid repaints and a Stop
                                // click can reach btnGo_Click between days.
                                Application.DoEvents();
                            }
                            break;
                        }
                    case ("Build to a level"):
                        {
                            int GoalLevel = (int)spnAutobuildCount.Value;
                            /// 
                            /// Build to the level
                            /// 
                            while (!m_StopAutobuild)
                            {
                                while (m_PlayerBuildData.UnspentTP >= nPersistentTrainingPoints && nPersistentTrainingPoints > 0)
                                {
                                    CommitCurrentChanges(true, false, false);
                                }

                                StartNewDay();
                                DailyLookSelectLastRow();

                                // The level is checked after each new day, so the build ends on
                                // the first day whose level reaches the goal.
                                if (m_PlayerBuildData.Level >= GoalLevel) break;

                                while (m_PlayerBuildData.Day == (int)spnBoostDay.Value && m_PlayerBuildData.UnspentBoosts > 0)
                                {
                                    m_PlayerBuildData.Boost();
                                }

                                Application.DoEvents();
                            }
                            break;
                        }
                    case ("Build for X days"):
                        {
                            // i counts days built, starting at 1 and incremented after each new
                            // day, so a count of N creates N new days; with 2, the second new day
                            // makes i 3 and ends the loop.
                            int i = 1;
                            int AutobuildCount = (int)spnAutobuildCount.Value;
                            /// 
                            /// Build for x days
                            /// 
                            while (!m_StopAutobuild)
                            {
                                while (m_PlayerBuildData.UnspentTP >= nPersistentTrainingPoints && nPersistentTrainingPoints > 0)
                                {
                                    CommitCurrentChanges(true, false, false);
                                }

                                /// 
                                /// Start a new day
                                /// 
                                StartNewDay();
                                DailyLookSelectLastRow();

                                i++;
                                if (i > AutobuildCount) break;

                                /// Check to see if a boost was set for this day
                                while (m_PlayerBuildData.Day == (int)spnBoostDay.Value && m_PlayerBuildData.UnspentBoosts > 0)
                                {
                                    m_PlayerBuildData.Boost();
                                }

                                Application.DoEvents();
                            }
                            break;
                        }
                }
            }
            catch (Exception x)
            {
                Utility.ShowErrorMesssage(x, "Autobuilding stopped because of an error.");
            }
            finally
            {
                m_Autobuilding = false;
                // The stop message appears only for a requested stop, not after errors or normal
                // completion; clearing the flag afterwards lets the next run start.
                if (m_StopAutobuild) Utility.ShowInfoMessage("Autobuilding was stopped before the goal was reached.", "Stop Autobuild");
                m_StopAutobuild = false;
                EnableButtons(true);
                btnGo.Text = "Go!";
            }
        }

        private void DailyLookSelectLastRow()
        {
            // Moves the current cell to the first cell of the last row so the newest day is
            // selected; with one row or none it leaves the grid alone.
            if (dtgrdvwDailyLook.Rows.Count > 1)
                dtgrdvwDailyLook.CurrentCell = dtgrdvwDailyLook[0, dtgrdvwDailyLook.Rows.Count - 1];
        }

        /// <summary>
        /// Sums the training cost of the staged rows, 2 per Normal and 5 per Intense, so two Normal
        /// rows and one Intense row give 9.
        /// </summary>
        private int GetTotalTrainingPoints()
        {
            int i = 0;
            for (int j = 0; j < dtgrdvwTraining.Rows.Count; j++)
            {
                switch (dtgrdvwTraining.Rows[j].Cells[0].Value.ToString())
                {
                    case ("Normal"):
                        {
                            i += 2;
                            break;
                        }
                    case ("Intense"):
                        {
                            i += 5;
                            break;
                        }
                }
            }

            return i;

        }

        private void EnableButtons(bool Enabled)
        {
            // Turns the editing buttons and the whole menu on or off together. btnGo is left out
            // so it can act as Stop during an autobuild; the combos and grids stay usable.
            btnAddCapGoal.Enabled = Enabled;
            btnAddSkillSP.Enabled = Enabled;
            btnBackupOneDay.Enabled = Enabled;
            btnBoost.Enabled = Enabled;
            btnBTToSP.Enabled = Enabled;
            btnNightlyProcessing.Enabled = Enabled;
            btnProcess.Enabled = Enabled;
            btnProcessGame.Enabled = Enabled;
            btnRemoveCapGoal.Enabled = Enabled;
            btnRemoveSkillSP.Enabled = Enabled;
            btnRemoveTraining.Enabled = Enabled;
            btnTrain.Enabled = Enabled;
            menuStrip1.Enabled = Enabled;
        }


        private void viewApproximateTrainingPercentagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps a single window, creating a new one only when none exists or the last was
            // closed and disposed; an open window is brought to the front instead of being shown
            // twice.
            if (m_atpForm == null || m_atpForm.IsDisposed)
            {
                m_atpForm = new ApproxTrainingPct();
            }
            if (m_atpForm.Visible)
            {
                m_atpForm.BringToFront();
            }
            else
            {
                m_atpForm.Show(this);
            }

        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing this screen asks for confirmation first.
            if (Utility.QuestionBox("Are you sure you wish to close this build screen?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void backupXDaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks how many days to back up and rewinds that many with Rollback, stopping with a
            // message once only two days remain. A cancelled dialog or a count below 1 leaves
            // nothing to do.
            int n = 0;
            using (frmNumDaysToBackup frmndtb = new frmNumDaysToBackup(n))
            {
                if (frmndtb.ShowDialog() == DialogResult.OK)
                {
                    n = frmndtb._DaysToBackup;
                }
            }

            if (n > 0)
            {
                for (int i = 1; i <= n; i++)
                {
                    if (m_PlayerBuildData.PlayerDays.Count > 2)
                    {
                        Rollback();
                    }
                    else
                    {
                        Utility.ShowInfoMessage("You've reached the beginning of this build", "Beginning Reached");
                        break;
                    }
                }
            }
        }

        private void spnedtMaxGameXPPct_ValueChanged(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            /// Save the build as binary to a file
            saveFileDialog1.Filter = "Player Data Binary|*.bin";
            saveFileDialog1.Title = "Save Build to File";
            // The player's name is offered as the default file name.
            saveFileDialog1.FileName = this.m_PlayerBuildData.PlayerName;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ///
                /// If the build file was saved, automatically save the grid files, too, in the same location
                ///
                using (System.IO.Stream fs = System.IO.File.OpenWrite(saveFileDialog1.FileName))
                {
                    // BinaryFormatter writes the whole build object graph; loading reads it back
                    // through PlayerBuildBinder.
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Serialize(fs, this.m_PlayerBuildData);
                    fs.Close();
                }
                try
                {
                    // The grid file reuses the chosen name with a .grd extension and no header
                    // line, because loading finds it by that extension and reads each line as one
                    // row.
                    string sGridFileData = GetGridDelimited("\t", false).ToString(); /// No column headers
                    string sFN = System.IO.Path.ChangeExtension(saveFileDialog1.FileName, ".grd"); /// Gonna switch up the file extension on this one.
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(sFN))
                    {
                        sw.Write(sGridFileData);
                        sw.Flush();
                        sw.Close();
                    }

                }
                catch (Exception x)
                {
                    // Only the grid-file write is inside the try, so a grid failure is reported
                    // after the build file has already been written.
                    Utility.ShowErrorMesssage(x, string.Format("Unable to save to file {0}", saveFileDialog1.FileName));
                }
            }
        }

        /// <summary>
        /// Replaces the build with one read from the chosen .bin file and rebuilds the daily grid
        /// from the .grd file beside it.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            /// 
            /// Open the dialog to allow the user to specify the file to open
            /// 
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Open))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // PlayerBuildBinder supplies the type binding used while deserializing.
                    bf.Binder = new PlayerBuildBinder();
                    m_PlayerBuildData = bf.Deserialize(fs) as PlayerBuild;
                }
                // Setting the text raises cmbxGamesOn_TextChanged, which writes the same value
                // back into the newly loaded build.
                cmbxGamesOn.Text = m_PlayerBuildData.GameDays;
                UpdateLabels();

                /// Load up the grid file, too.
                dtgrdvwDailyLook.Rows.Clear();
                // Existing daily rows are discarded and each line of the .grd file becomes one
                // row, split on tabs with one part per grid column, so a line needs at least as
                // many parts as the grid has columns. The cells receive the stored text as
                // strings.
                string sGridFileName = System.IO.Path.ChangeExtension(openFileDialog1.FileName, ".grd");
                using (System.IO.StreamReader sr = new System.IO.StreamReader(sGridFileName))
                {

                    string sLn;
                    while ((sLn = sr.ReadLine()) != null)
                    {
                        string[] sLineParts = sLn.Split('\t');
                        DataGridViewRow dvgRow = new DataGridViewRow();
                        dvgRow.CreateCells(dtgrdvwDailyLook);
                        for (int i = 0; i < dvgRow.Cells.Count; i++)
                        {
                            dvgRow.Cells[i].Value = sLineParts[i];
                        }

                        dtgrdvwDailyLook.Rows.Add(dvgRow);
                        

                    }

                }

            }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {

        }

        private void cmbxGamesOn_TextChanged(object sender, EventArgs e)
        {
            // Keeps the build's GameDays in step with the menu combo, including when Initialize or
            // loading sets the text.
            m_PlayerBuildData.GameDays = this.cmbxGamesOn.Text;
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Manual adjustment of the boost count, shown at once in the labels.
            m_PlayerBuildData.UnspentBoosts++;
            UpdateLabels();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            m_PlayerBuildData.UnspentBoosts--;
            UpdateLabels();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Opens the dialog seeded with the current percentage and stores the new value only
            // when the dialog returns OK.
            using (frmChangeXPPct changeXPPct = new frmChangeXPPct(m_PlayerBuildData.MaxGameXPPct))
            {
                if (changeXPPct.ShowDialog() == DialogResult.OK)
                {
                    m_PlayerBuildData.MaxGameXPPct = changeXPPct.MaxGameXPPct;
                    UpdateLabels();
                }
            }
        }

    }
}
