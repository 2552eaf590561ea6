/*
 * Drives a BuildScreen opened for a sample halfback. The tests call its handlers by name, read its
 * controls and fields by name through Ui, and check the daily grid, the labels and the entries
 * Ui.Seen collects. A dialog the screen opens is answered by an action queued with Ui.Expect
 * before the click that opens it. The last row of the daily grid is the current day; as the saved
 * header shows, its first six columns are Season/ Day, Game XP, Tr XP, Vet XP, Tot XP and Level. A
 * fresh screen shows 10 TP and 20 SP, with strength at "40 / 00" and speed at "49 / 00", as the
 * reset test confirms.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Builder;
using Xunit;

namespace Tests
{
    public class BuildScreenTests
    {
        /// <summary>
        /// Opens a build of MainWindowTests.StartWithPlayer's halfback as Build a Player does.
        /// </summary>
        private static BuildScreen Open()
        {
            // Build a Player opens the screen from the main window, and the first entry in that
            // window's m_tsForms list is taken.
            frmMain main = MainWindowTests.StartWithPlayer();
            Ui.Click(main, "btnTrain_Click");
            return Ui.Get<List<BuildScreen>>(main, "m_tsForms")[0];
        }

        private static DataGridView Days(BuildScreen build)
        {
            return Ui.Get<DataGridView>(build, "dtgrdvwDailyLook");
        }

        private static DataGridViewRow Today(BuildScreen build)
        {
            // The grid gains one row for each processed night, so its last row is the current day.
            return Days(build).Rows[Days(build).Rows.Count - 1];
        }

        private static string Shown(BuildScreen build, string label)
        {
            return Ui.Get<Label>(build, label).Text;
        }

        private static void Choose(BuildScreen build, string combo, object item)
        {
            Ui.Get<ComboBox>(build, combo).SelectedItem = item;
        }

        private static void AddTraining(BuildScreen build, string attr1, string attr2 = null)
        {
            // When attr2 is null the session is Normal; any other value, even "", makes it Intense
            // and sets the second attribute to it.
            Ui.Get<RadioButton>(build, attr2 == null ? "rdbtnNormal" : "rdbtnIntense").Checked = true;
            Choose(build, "cmbxAttr1", attr1);
            Choose(build, "cmbxAttr2", attr2);
            Ui.Click(build, "btnTrain_Click");
        }

        private static void AddSP(BuildScreen build, string attr, int points)
        {
            Choose(build, "cmbxSPSkill", attr);
            MainWindowTests.Set(build, "spnSPToAdd", points);
            Ui.Click(build, "btnAddSkillSP_Click");
        }

        private static void Select(DataGridView grid, int row)
        {
            // Clearing first leaves only the given row selected for the remove handler that
            // follows.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        [Fact]
        public void TrainingRowsAreCommittedIntoTheDay()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                DataGridView training = Ui.Get<DataGridView>(build, "dtgrdvwTraining");
                // An Intense session with a blank second attribute is refused: Ui.Seen gets one ""
                // entry and no row is queued.
                AddTraining(build, "strength", "");
                Assert.Equal(new[] { "" }, Ui.Seen);
                Assert.Equal(0, training.Rows.Count);

                // Queues a Normal strength session, an Intense strength-with-blocking session and
                // a Normal speed session, in that order.
                AddTraining(build, "strength");
                AddTraining(build, "strength", "blocking");
                AddTraining(build, "speed");
                Assert.Equal(new object[] { "Normal", "strength", 18.0 }, MainWindowTests.Cells(training.Rows[0], 3));
                // Removes the third row, the Normal speed session, which leaves the two strength
                // sessions.
                Select(training, 2);
                Ui.Click(build, "btnRemoveTraining_Click");
                Assert.Equal(2, training.Rows.Count);

                // Processing commits the queued rows into today's row and empties the training
                // list.
                Ui.Click(build, "btnProcess_Click");

                Assert.Equal(0, training.Rows.Count);
                // Of the 10 starting TP, 3 remain, and cell 22 below holds the difference of 7.
                Assert.Equal("3", Shown(build, "lblTPAvail"));
                Assert.Equal("6", Shown(build, "lblBTAvail"));
                Assert.Equal("40 / 39", Today(build).Cells[7].Value);
                Assert.Equal("8 / 74", Today(build).Cells[8].Value);
                Assert.Equal(7, Today(build).Cells[22].Value);
                Assert.Equal(1, Today(build).Cells[23].Value);
            });
        }

        [Fact]
        public void SkillPointRowsAreCommittedIntoTheDay()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                DataGridView spent = Ui.Get<DataGridView>(build, "dtrgdvwSPSpent");
                // Queues 3 + 3 + 3 + 9 = 18 of the 20 starting SP, leaving 2.
                AddSP(build, "strength", 3);
                AddSP(build, "speed", 3);
                AddSP(build, "speed", 3);
                AddSP(build, "agility", 9);
                Assert.Equal("2", Shown(build, "lblSPAvail"));
                // A fifth add of agility 9 with only 2 SP left is refused, and Ui.Seen gets one ""
                // entry. Removing row 3 next returns just its 9, giving 2 + 9 = 11.
                Ui.Click(build, "btnAddSkillSP_Click");
                Assert.Equal(new[] { "" }, Ui.Seen);
                Select(spent, 3);
                Ui.Click(build, "btnRemoveSkillSP_Click");
                Assert.Equal("11", Shown(build, "lblSPAvail"));

                // After committing, 13 SP show rather than 11, and cell 21 holds 7, the difference
                // from the starting 20.
                Ui.Click(build, "btnProcess_Click");

                Assert.Equal(0, spent.Rows.Count);
                Assert.Equal("13", Shown(build, "lblSPAvail"));
                Assert.Equal("43 / 00", Today(build).Cells[7].Value);
                Assert.Equal("51 / 00", Today(build).Cells[9].Value);
                Assert.Equal(7, Today(build).Cells[21].Value);

                // Two BT-to-SP clicks leave 1 BT and raise SP by only one, from 13 to 14.
                Ui.Click(build, "btnBTToSP_Click");
                Ui.Click(build, "btnBTToSP_Click");
                Assert.Equal("1", Shown(build, "lblBTAvail"));
                Assert.Equal("14", Shown(build, "lblSPAvail"));
                Assert.Equal(4, Today(build).Cells[24].Value);
            });
        }

        [Fact]
        public void GameIsCountedOnceAndNightsCommitOrDropRows()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                // Fires the game handler twice, once from the button and once from its menu item,
                // each passed as sender. The row that follows is asserted as a single counted
                // game: 177 game XP, 77 total XP and level 6.
                Ui.Click(build, "btnProcessGame_Click", Ui.Get<Button>(build, "btnProcessGame"));
                Ui.Click(build, "btnProcessGame_Click", Ui.Get<ToolStripMenuItem>(build, "processGameToolStripMenuItem"));
                Assert.Equal(new object[] { "01 - 01", 177, 0, 0, 77, 6 }, MainWindowTests.Cells(Today(build), 6));
                Assert.Equal("25", Shown(build, "lblSPAvail"));

                AddTraining(build, "strength");
                // Answering Yes to the nightly question commits the queued strength session into
                // day 01 - 01, whose cell 22 then holds 2.
                Ui.Expect(f => f.DialogResult = DialogResult.Yes);
                Ui.Click(build, "btnNightlyProcessing_Click");
                Assert.Equal(2, Days(build).Rows.Count);
                // Day 01 - 02 starts again with 10 TP and 82 Tr XP, which brings the total XP to
                // 77 + 82 = 159.
                Assert.Equal("10", Shown(build, "lblTPAvail"));
                Assert.Equal(2, Days(build).Rows[0].Cells[22].Value);
                Assert.Equal(new object[] { "01 - 02", 0, 82, 0, 159, 6 }, MainWindowTests.Cells(Today(build), 6));

                AddTraining(build, "strength");
                AddSP(build, "strength", 2);
                Ui.Get<DataGridView>(build, "dtgrdvwTraining").ClearSelection();
                Ui.Get<DataGridView>(build, "dtrgdvwSPSpent").ClearSelection();
                // Answering No drops the queued training and SP instead: day 01 - 02 keeps 0 in
                // cells 21 and 22, and SP is back at 25.
                Ui.Expect(f => f.DialogResult = DialogResult.No);
                Ui.Click(build, "btnNightlyProcessing_Click");
                Assert.Equal("01 - 03", Today(build).Cells[0].Value);
                Assert.Equal(0, Days(build).Rows[1].Cells[22].Value);
                Assert.Equal(0, Days(build).Rows[1].Cells[21].Value);
                Assert.Equal("25", Shown(build, "lblSPAvail"));

                // Backing up one day removes 01 - 03, so 01 - 02 is current again with its 159
                // total XP.
                Ui.Click(build, "btnBackupOneDay_Click");
                Assert.Equal(2, Days(build).Rows.Count);
                Assert.Equal("01 - 02", Shown(build, "lblSeasonDay"));
                Assert.Equal(159, Today(build).Cells[4].Value);
            });
        }

        [Fact]
        public void ResetAndBackupReturnToEarlierDays()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                // On the first day there is nothing to back up to, so only "Beginning Reached" is
                // recorded.
                Ui.Click(build, "btnBackupOneDay_Click");
                Assert.Equal(new[] { "Beginning Reached" }, Ui.Seen);

                AddTraining(build, "strength");
                AddSP(build, "speed", 3);
                Ui.Click(build, "btnProcess_Click");
                // Resetting the current day undoes the committed training and SP and restores the
                // starting 10 TP, 20 SP, strength and speed.
                Ui.Click(build, "btnResetCurrent_Click");
                Assert.Equal("10", Shown(build, "lblTPAvail"));
                Assert.Equal("20", Shown(build, "lblSPAvail"));
                Assert.Equal("40 / 00", Today(build).Cells[7].Value);
                Assert.Equal("49 / 00", Today(build).Cells[9].Value);

                // Three nights make four days, 01 - 01 through 01 - 04.
                Ui.Click(build, "btnNightlyProcessing_Click");
                Ui.Click(build, "btnNightlyProcessing_Click");
                Ui.Click(build, "btnNightlyProcessing_Click");
                // The number dialog asks for 2 days: 4 rows minus 2 leaves 2, ending on 01 - 02.
                Ui.Expect(f =>
                {
                    MainWindowTests.Set(f, "spnNumber", 2);
                    Ui.Click(f, "btnOK_Click");
                });
                Ui.Click(build, "backupXDaysToolStripMenuItem_Click");
                Assert.Equal(2, Days(build).Rows.Count);
                Assert.Equal("01 - 02", Shown(build, "lblSeasonDay"));

                // Asking for 5 days with only 2 rows left stops at the first day and records a
                // second "Beginning Reached".
                Ui.Expect(f =>
                {
                    MainWindowTests.Set(f, "spnNumber", 5);
                    Ui.Click(f, "btnOK_Click");
                });
                Ui.Click(build, "backupXDaysToolStripMenuItem_Click");
                Assert.Equal(1, Days(build).Rows.Count);
                Assert.Equal(new[] { "Beginning Reached", "Beginning Reached" }, Ui.Seen);

                // A second main window at level 30 with 800 vet XP checks the vet values that
                // remain after two nights and a reset of the third day.
                frmMain main = MainWindowTests.StartWithPlayer();
                MainWindowTests.Set(main, "spnedtLevel", 30);
                MainWindowTests.Set(main, "spnVXP", 800);
                Ui.Click(main, "btnTrain_Click");
                BuildScreen veteran = Ui.Get<List<BuildScreen>>(main, "m_tsForms")[0];
                Ui.Click(veteran, "btnNightlyProcessing_Click");
                Ui.Click(veteran, "btnNightlyProcessing_Click");
                Ui.Click(veteran, "btnResetCurrent_Click");
                PlayerBuild data = Ui.Get<PlayerBuild>(veteran, "m_PlayerBuildData");
                Assert.Equal(100, data.VetXP);
                Assert.Equal(1, data.UnspentVetSP);
            });
        }

        [Fact]
        public void BoostsAndSettingsChangeTheBuild()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                // A boost raises the level in cell 5 and turns strength's "40 / 00" into "40.5 /
                // 00", leaving 2 boosts.
                Ui.Click(build, "btnBoost_Click");
                Assert.Equal(6, Today(build).Cells[5].Value);
                Assert.Equal(1, Today(build).Cells[25].Value);
                Assert.Equal("40.5 / 00", Today(build).Cells[7].Value);
                Assert.Equal("2", Shown(build, "lblBoosts"));
                // Two clicks of toolStripMenuItem8 leave no boosts, so the next boost is refused
                // with "No Boosts"; toolStripMenuItem7 then brings the count to 1.
                Ui.Click(build, "toolStripMenuItem8_Click");
                Ui.Click(build, "toolStripMenuItem8_Click");
                Ui.Click(build, "btnBoost_Click");
                Assert.Equal(new[] { "No Boosts" }, Ui.Seen);
                Ui.Click(build, "toolStripMenuItem7_Click");
                Assert.Equal("1", Shown(build, "lblBoosts"));

                // Sets the max game XP percent to 50 through the number dialog, after which one
                // game yields 86 game XP, compared with 177 in the game test.
                Ui.Expect(f =>
                {
                    MainWindowTests.Set(f, "spnNumber", 50);
                    Ui.Click(f, "btnOK_Click");
                });
                Ui.Click(build, "toolStripMenuItem9_Click");
                Assert.Equal("Max Game XP % = 50", Shown(build, "lblMaxGameXPPct"));
                Ui.Click(build, "btnProcessGame_Click", Ui.Get<Button>(build, "btnProcessGame"));
                Assert.Equal(86, Today(build).Cells[1].Value);

                // With games on even days, the night into 01 - 02 leaves the game button enabled.
                Ui.Get<ToolStripComboBox>(build, "cmbxGamesOn").Text = "Even Days";
                Ui.Click(build, "btnNightlyProcessing_Click");
                Assert.True(Ui.Get<Button>(build, "btnProcessGame").Enabled);
            });
        }

        [Fact]
        public void CapGoalsAreColouredAgainstUnspentSP()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                DataGridView goals = Ui.Get<DataGridView>(build, "dtgrdvwTargets");
                // Adds three cap goals: strength 48.07, strength 60.52 and speed 60.52.
                foreach (string[] goal in new[] { new[] { "strength", "48.07" }, new[] { "strength", "60.52" }, new[] { "speed", "60.52" } })
                {
                    Choose(build, "cmbxGoalSkill", goal[0]);
                    Choose(build, "cmbxSoftcaps", goal[1]);
                    Ui.Click(build, "btnAddCapGoal_Click");
                }

                // Cell 3 of a goal, 9 here, is what the autobuild test reads as the SP needed.
                // With 20 SP unspent, the first goal is green, the strength 60.52 goal is salmon
                // and the speed goal is yellow.
                Assert.Equal(new object[] { "strength", "48.07", 54.0, 9 }, MainWindowTests.Cells(goals.Rows[0], 4));
                Assert.Equal(Color.LightGreen, goals.Rows[0].Cells[2].Style.BackColor);
                Assert.Equal(Color.LightSalmon, goals.Rows[1].Cells[2].Style.BackColor);
                Assert.Equal(Color.LightYellow, goals.Rows[2].Cells[2].Style.BackColor);

                // Spending 10 SP on agility leaves 10 unspent, which turns the speed goal from
                // yellow to salmon.
                AddSP(build, "agility", 10);
                Assert.Equal(Color.LightSalmon, goals.Rows[2].Cells[2].Style.BackColor);
                Select(goals, 1);
                Ui.Click(build, "btnRemoveCapGoal_Click");
                Assert.Equal("speed", goals.Rows[1].Cells[0].Value);
            });
        }

        private static void Autobuild(BuildScreen build, string mode, int count)
        {
            Choose(build, "cmbxAutobuild", mode);
            MainWindowTests.Set(build, "spnAutobuildCount", count);
            Ui.Click(build, "btnGo_Click");
        }

        [Fact]
        public void AutobuildStopsAtItsGoal()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                // No answers the one dialog that autobuild raises, which appears in Ui.Seen as
                // "Question" by the end.
                Ui.Expect(f => f.DialogResult = DialogResult.No);
                // Building for three days from 01 - 01 ends on 01 - 04, with four rows.
                Autobuild(build, "Build for X days", 3);
                Assert.Equal("01 - 04", Shown(build, "lblSeasonDay"));
                Assert.Equal(4, Days(build).Rows.Count);

                // The queued training is committed on an autobuilt night, so the day before today
                // shows 2 in cell 22. The build to level 7 stops with today at 7, while the row
                // two days back is not yet at 7.
                AddTraining(build, "strength");
                Autobuild(build, "Build to a level", 7);
                Assert.Equal(7, Today(build).Cells[5].Value);
                Assert.NotEqual(7, Days(build).Rows[Days(build).Rows.Count - 3].Cells[5].Value);
                Assert.Equal(2, Days(build).Rows[Days(build).Rows.Count - 2].Cells[22].Value);

                // Builds toward strength 60.52, then adds the same cap goal to read its needed SP
                // from cell 3; unspent SP must lie between that need and 4 more.
                Choose(build, "cmbxAutobuildSkill", "strength");
                Choose(build, "cmbxAutobuildTargetCap", "60.52");
                Autobuild(build, "Build to a cap", 2);
                Choose(build, "cmbxGoalSkill", "strength");
                Choose(build, "cmbxSoftcaps", "60.52");
                Ui.Click(build, "btnAddCapGoal_Click");
                int needed = (int)Ui.Get<DataGridView>(build, "dtgrdvwTargets").Rows[0].Cells[3].Value;
                Assert.InRange(Ui.Get<PlayerBuild>(build, "m_PlayerBuildData").UnspentSP, needed, needed + 4);
                // Only the first run raised a dialog, and the button reads "Go!" again once the
                // runs are over.
                Assert.Equal(new[] { "Question" }, Ui.Seen);
                Assert.Equal("Go!", Ui.Get<Button>(build, "btnGo").Text);
            });
        }

        [Fact]
        public void AutobuildCanBeStopped()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                AddTraining(build, "strength");
                // A Windows Forms timer ticks only while messages are pumped, so this second btnGo
                // click can land only if the 400-day run pumps messages. Stopping the timer inside
                // the tick keeps it to one click.
                Timer stop = new Timer();
                stop.Interval = 50;
                stop.Tick += (s, e) =>
                {
                    stop.Stop();
                    Ui.Click(build, "btnGo_Click");
                };
                stop.Start();

                Autobuild(build, "Build for X days", 400);

                // The stop is recorded as "Stop Autobuild", fewer than 400 nights were added after
                // the first row, and the nightly button is enabled again.
                Assert.Equal(new[] { "Stop Autobuild" }, Ui.Seen);
                Assert.True(Days(build).Rows.Count < 401);
                Assert.True(Ui.Get<Button>(build, "btnNightlyProcessing").Enabled);
            });
        }

        private static string[] Lines(string path)
        {
            // TrimEnd drops the final line break and CRLF becomes LF, so a file splits into
            // exactly its lines, with no empty last entry.
            return File.ReadAllText(path).TrimEnd().Replace("\r\n", "\n").Split('\n');
        }

        [Fact]
        public void GridAndBuildAreSavedAndLoaded()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                Ui.Click(build, "btnNightlyProcessing_Click");
                // Emptying the folder first keeps files from earlier runs out of the checks.
                string dir = Path.GetFullPath("saved");
                Directory.CreateDirectory(dir);
                foreach (string file in Directory.GetFiles(dir))
                {
                    File.Delete(file);
                }

                // The third ChooseFile argument selects the output kind: as the assertions show, 1
                // gives tab-separated text and 2 gives comma-separated text.
                Ui.Expect(f => Ui.ChooseFile(f, Path.Combine(dir, "grid.txt"), 1));
                Ui.Click(build, "btnSaveGrid_Click");
                Ui.Expect(f => Ui.ChooseFile(f, Path.Combine(dir, "grid.csv"), 2));
                Ui.Click(build, "btnSaveGrid_Click");
                string[] tab = Lines(Path.Combine(dir, "grid.txt"));
                Assert.Equal(3, tab.Length);
                Assert.StartsWith("Season/ Day\tGame XP\tTr XP\tVet XP\tTot XP\tLevel", tab[0]);
                Assert.StartsWith("01 - 02\t0\t", tab[2]);
                Assert.Equal(tab[1].Replace('\t', ','), Lines(Path.Combine(dir, "grid.csv"))[1]);

                // Saving the build as build.bin also writes build.grd, which holds the two day
                // rows with no header.
                Ui.Expect(f => Ui.ChooseFile(f, Path.Combine(dir, "build.bin")));
                Ui.Click(build, "toolStripMenuItem3_Click");
                string[] saved = Lines(Path.Combine(dir, "build.grd"));
                Assert.Equal(2, saved.Length);

                Ui.Click(build, "btnNightlyProcessing_Click");
                Ui.Click(build, "btnBoost_Click");
                Ui.Expect(f => Ui.ChooseFile(f, Path.Combine(dir, "build.bin")));
                // Loading restores the two saved rows cell for cell, comparing all 27 cells as
                // strings, along with day 01 - 02 and 3 boosts, undoing the later night and boost.
                Ui.Click(build, "toolStripMenuItem4_Click");

                Assert.Equal(2, Days(build).Rows.Count);
                for (int i = 0; i < 2; i++)
                {
                    Assert.Equal(saved[i].Split('\t'), System.Array.ConvertAll(MainWindowTests.Cells(Days(build).Rows[i], 27), v => v.ToString()));
                }
                Assert.Equal("01 - 02", Shown(build, "lblSeasonDay"));
                Assert.Equal("3", Shown(build, "lblBoosts"));
            });
        }

        [Fact]
        public void ApproximatePercentagesFollowTheTrainingCurve()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                Ui.Click(build, "viewApproximateTrainingPercentagesToolStripMenuItem_Click");
                Form table = Ui.Get<Form>(build, "m_atpForm");
                Assert.True(table.Visible);
                DataGridView rows = Ui.Get<DataGridView>(table, "dtgrdvwPct");
                // Levels 8 to 110 inclusive give 103 rows. Level 8's 57 scales to 61.275 and
                // 71.25, which round to 61.0 and 71.0; level 110's 1 stays 1.0 in both columns.
                Assert.Equal(103, rows.Rows.Count);
                Assert.Equal(new object[] { 8, 57, 61.0, 71.0 }, MainWindowTests.Cells(rows.Rows[0], 4));
                Assert.Equal(new object[] { 110, 1, 1.0, 1.0 }, MainWindowTests.Cells(rows.Rows[102], 4));
            });
        }

        [Fact]
        public void CloseAsksFirst()
        {
            Ui.Run(() =>
            {
                BuildScreen build = Open();
                // Answering No keeps the screen open, and answering Yes lets it close and be
                // disposed.
                Ui.Expect(f => f.DialogResult = DialogResult.No);
                Ui.Click(build, "closeToolStripMenuItem_Click");
                Assert.True(build.Visible);
                Ui.Expect(f => f.DialogResult = DialogResult.Yes);
                Ui.Click(build, "closeToolStripMenuItem_Click");
                Assert.True(build.IsDisposed);
            });
        }
    }
}
