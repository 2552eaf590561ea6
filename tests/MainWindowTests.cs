/*
 * Drives the main builder window from outside through the Ui helpers. Each test runs inside Ui.Run
 * and starts a window, either directly or through ImportTests.Start. It then writes to the
 * window's private controls, calls its click handlers by name, and checks grids, labels and the
 * message box captions gathered in Ui.Seen. Any dialog a handler opens is answered by a callback
 * queued with Ui.Expect before the click, in the order the dialogs open. StartWithPlayer and
 * SpendSliderPoints hold shared setups, and Cells turns a grid row into an array so a whole row
 * can be compared in one assertion.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Builder;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Setting SelectedItem raises the combo box's selection events, so the window's position
        /// handling runs as it would for a user's choice. If no item matches, the selection is left
        /// alone; if several share the name, the last one wins. Every item is cast to Archetype, so
        /// the list must hold only archetypes.
        /// </summary>
        public static void SelectPosition(frmMain main, string name)
        {
            ComboBox positions = Ui.Get<ComboBox>(main, "cmbxPosition");
            foreach (Archetype arch in positions.Items)
            {
                if (arch.DisplayName == name)
                {
                    positions.SelectedItem = arch;
                }
            }
        }

        /// <summary>
        /// Writing Value runs the spinner's ValueChanged handling. A value outside the spinner's
        /// Minimum to Maximum throws ArgumentOutOfRangeException instead of being clamped.
        /// </summary>
        public static void Set(Form form, string spinner, decimal value)
        {
            Ui.Get<NumericUpDown>(form, spinner).Value = value;
        }

        /// <summary>
        /// A level 5 halfback on day 1 of the season (a game day on odd days).
        /// </summary>
        public static frmMain StartWithPlayer()
        {
            frmMain main = ImportTests.Start();
            SelectPosition(main, "Halfback");
            // Attributes are set after the position because picking a position resets them to the
            // archetype's values. The position test sees strength at 10 right after choosing
            // halfback.
            Set(main, "nmrcudStr", 40);
            Set(main, "nmrcudSpd", 49);
            Set(main, "spnedtLevel", 5);
            Set(main, "spnedtXP", 900);
            Set(main, "spnedtDay", 1);
            // These pools reappear on the build screen: 20 SP shows as "20" when training starts,
            // and after the slider spends points the screen shows 15 SP, 7 TP and 3 boosts.
            Set(main, "spnedtUnspentSP", 20);
            Set(main, "spnedtUnspentTP", 10);
            Set(main, "spnUnspentBTs", 5);
            Set(main, "spnUnspentBoosts", 3);
            return main;
        }

        private static DataGridView XPGrid(frmMain main)
        {
            return Ui.Get<DataGridView>(main, "dtgrdvwXP");
        }

        [Fact]
        public void StartLoadsPositionsAndXPTable()
        {
            Ui.Run(() =>
            {
                // The form is built and shown directly rather than through ImportTests.Start, and
                // nothing loaded on the way may raise a message box.
                frmMain main = new frmMain();
                main.Show();
                Assert.Empty(Ui.Seen);
                ComboBox positions = Ui.Get<ComboBox>(main, "cmbxPosition");
                Assert.Equal(16, positions.Items.Count);
                Assert.IsType<Archetype>(positions.Items[0]);
                // The 70 rows matter later: the save test edits this table and expects 69 rows
                // after one bad row is dropped.
                Assert.Equal(70, XPGrid(main).Rows.Count);
                Assert.Equal("200", XPGrid(main).Rows[0].Cells[1].Value);
                Assert.True(File.Exists("url.xml"));
            });
        }

        [Fact]
        public void PositionColoursMajorsAndMinorsAndResetsTheRest()
        {
            Ui.Run(() =>
            {
                frmMain main = ImportTests.Start();
                SelectPosition(main, "Halfback");
                // For a halfback, strength is coloured green and jumping blue, while blocking
                // stays black; right after selection blocking reads 8 and strength 10.
                Assert.Equal(Color.Green, Ui.Get<Label>(main, "lblStr").BackColor);
                Assert.Equal(Color.Blue, Ui.Get<Label>(main, "lblJum").BackColor);
                Assert.Equal(Color.Black, Ui.Get<Label>(main, "lblBlk").BackColor);
                Assert.Equal(8m, ImportTests.Value(main, "nmrcudBlk"));
                Assert.Equal(10m, ImportTests.Value(main, "nmrcudStr"));

                // A second choice must redo the colours set by the first: strength turns from
                // green to blue, kicking becomes green, and speed is reset to 8.
                SelectPosition(main, "Kicker");
                Assert.Equal(Color.Blue, Ui.Get<Label>(main, "lblStr").BackColor);
                Assert.Equal(Color.Green, Ui.Get<Label>(main, "lblKck").BackColor);
                Assert.Equal(8m, ImportTests.Value(main, "nmrcudSpd"));
            });
        }

        [Fact]
        public void SaveAndLoadXPTables()
        {
            Ui.Run(() =>
            {
                // The save click rewrites xp.xml on disk, so its text is kept here and written
                // back in finally; later tests then get the original table even if an assertion
                // fails.
                string original = File.ReadAllText("xp.xml");
                try
                {
                    frmMain main = ImportTests.Start();
                    XPGrid(main).Rows[0].Cells[1].Value = "250";
                    // A non-numeric level in row 1 makes the save report "Invalid Data". The
                    // reload below shows that row dropped (69 of 70 rows) while the edit to row 0
                    // was kept.
                    XPGrid(main).Rows[1].Cells[0].Value = "two";
                    Ui.Click(main, "btnSaveXPChanges_Click");
                    Assert.Equal(new[] { "Invalid Data" }, Ui.Seen);

                    // A fresh window reads the table again, which shows the edit reached the file
                    // and not only the grid. The edited row comes back last, at index 68, with
                    // level "1" and XP "250".
                    DataGridView saved = XPGrid(ImportTests.Start());
                    Assert.Equal(69, saved.Rows.Count);
                    Assert.Equal(new object[] { "1", "250" }, Cells(saved.Rows[68], 2));
                }
                finally
                {
                    File.WriteAllText("xp.xml", original);
                }

                // The file holds two levels with GXP and TXP values. Its full path is typed into
                // the open-file dialog by the answer queued before the click, because the modal
                // dialog blocks the click until it closes.
                string small = Path.GetFullPath("small_xp.xml");
                File.WriteAllText(small, "<LEVELDATA><XP><LVL>1</LVL><GXP>300</GXP><TXP>400</TXP></XP><XP><LVL>2</LVL><GXP>310</GXP><TXP>410</TXP></XP></LEVELDATA>");
                frmMain loaded = ImportTests.Start();
                Ui.Expect(f => Ui.ChooseFile(f, small));
                Ui.Click(loaded, "btnLoadNewXP_Click");
                Assert.Equal(2, XPGrid(loaded).Rows.Count);
                Assert.Equal("410", XPGrid(loaded).Rows[1].Cells[2].Value);

                // With only the two-level table loaded, the daily grid's row 1 reads day "1-1",
                // then 400 and 300, which are the TXP and GXP of level 1 in the small file.
                Set(loaded, "spnBoostDay", -1);
                Ui.Click(loaded, "btnCalculateLevel_Click");
                Assert.Equal(new[] { "Invalid Data" }, Ui.Seen);
                Assert.Equal(new object[] { "1-1", "400", "300" }, Cells(Ui.Get<DataGridView>(loaded, "dtgrdvwDailyData").Rows[1], 3));
            });
        }

        [Fact]
        public void EstimateLevelingProjectsEachDay()
        {
            Ui.Run(() =>
            {
                frmMain main = ImportTests.Start();
                // The player is on day 5 at level 3 with 900 XP, and a boost day of -1. The
                // projection's row 1 is the next day, "1-6".
                Set(main, "spnedtDay", 5);
                Set(main, "spnedtXP", 900);
                Set(main, "spnedtLevel", 3);
                Set(main, "spnBoostDay", -1);

                Ui.Click(main, "btnCalculateLevel_Click");

                DataGridView rows = Ui.Get<DataGridView>(main, "dtgrdvwDailyData");
                Assert.Equal(37, rows.Rows.Count);
                Assert.Equal(new object[] { "1-6", "92", "0", "2992" }, Cells(rows.Rows[1], 4));
                // Column 3 accumulates columns 1 and 2 from the row before: 2992 + 92 + 183 =
                // 3267. Day 6 earns 0 in column 2 and day 7 earns 183.
                Assert.Equal(new object[] { "1-7", "92", "183", "3267" }, Cells(rows.Rows[2], 4));
                Assert.Equal("4", rows.Rows[2].Cells[6].Value);
                Assert.Equal("5", rows.Rows[2].Cells[8].Value);
                // The 37 rows end at "2-0", in the next season.
                Assert.Equal("2-0", rows.Rows[36].Cells[0].Value);
                Assert.Equal("3", rows.Rows[36].Cells[10].Value);
                Assert.Empty(Ui.Seen);
            });
        }

        /// <summary>
        /// Copies the first count cell values of a row into an array so a row can be compared in
        /// one assertion. A count larger than the row's cell count throws on the indexer.
        /// </summary>
        public static object[] Cells(DataGridViewRow row, int count)
        {
            object[] values = new object[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = row.Cells[i].Value;
            }
            return values;
        }

        [Fact]
        public void EstimateLevelGainsAddsTheLevelBonuses()
        {
            Ui.Run(() =>
            {
                frmMain main = StartWithPlayer();
                Set(main, "spnedtLevel", 10);
                Set(main, "nmrcudJum", 20);
                object[] strength = null;
                object[] jumping = null;
                object[] blocking = null;
                // The gains dialog is modal, so its answer is queued first. The answer copies the
                // strength, jumping and blocking rows into the captured arrays, then closes the
                // form so the click can return.
                Ui.Expect(f =>
                {
                    foreach (DataGridViewRow row in Ui.Get<DataGridView>(f, "dtgrdvwGains").Rows)
                    {
                        if ((string)row.Cells[0].Value == "strength") strength = Cells(row, 3);
                        if ((string)row.Cells[0].Value == "jumping") jumping = Cells(row, 3);
                        if ((string)row.Cells[0].Value == "blocking") blocking = Cells(row, 3);
                    }
                    f.Close();
                });

                Ui.Click(main, "btnEstimate_Click");

                // Each row holds the name, the current value as a double and the estimate as text.
                // At level 10, strength 40 becomes "45" and jumping 20 becomes "22", while
                // blocking stays at 8.
                Assert.Equal(new object[] { "strength", 40.0, "45" }, strength);
                Assert.Equal(new object[] { "jumping", 20.0, "22" }, jumping);
                Assert.Equal(new object[] { "blocking", 8.0, "8" }, blocking);

                // With the level set to 95, the dialog's end spinner is expected to read 105.
                Set(main, "spnedtLevel", 95);
                decimal end = 0;
                Ui.Expect(f =>
                {
                    end = Ui.Get<NumericUpDown>(f, "nmrcupdwnEnd").Value;
                    f.Close();
                });
                Ui.Click(main, "btnEstimate_Click");
                Assert.Equal(105m, end);
            });
        }

        /// <summary>
        /// Spends every slider point; the slider test checks that lblPointsLeft reads "0" right
        /// after this runs.
        /// </summary>
        private static void SpendSliderPoints(Form slider)
        {
            Set(slider, "nmrcudStr", 15);
            Set(slider, "nmrcudSpd", 15);
            Set(slider, "nmrcudAgi", 15);
            Set(slider, "nmrcudCar", 14);
            Set(slider, "nmrcudHeightAgi", 1);
            Set(slider, "nmrcudWeightSpd", 0.5m);
        }

        [Fact]
        public void SliderPopulatesOrStartsANewBuild()
        {
            Ui.Run(() =>
            {
                frmMain main = StartWithPlayer();
                // btnPopulate_Click copies the slider's result back into the main window instead
                // of opening a build screen. Afterwards m_tsForms is still empty and the main
                // spinners hold the new values.
                Ui.Expect(f =>
                {
                    SpendSliderPoints(f);
                    Assert.Equal("0", Ui.Get<Label>(f, "lblPointsLeft").Text);
                    Ui.Click(f, "btnPopulate_Click");
                });
                Ui.Click(main, "btnBuildFromScratch_Click");

                Assert.Equal("Halfback", Ui.Get<ComboBox>(main, "cmbxPosition").Text);
                // The slider's results replace strength 40 and speed 49 from StartWithPlayer,
                // while level 5 is kept.
                Assert.Equal(14.5m, ImportTests.Value(main, "nmrcudStr"));
                Assert.Equal(15.5m, ImportTests.Value(main, "nmrcudSpd"));
                Assert.Equal(16m, ImportTests.Value(main, "nmrcudAgi"));
                Assert.Equal(9m, ImportTests.Value(main, "nmrcudJum"));
                Assert.Equal(11.5m, ImportTests.Value(main, "nmrcudSta"));
                Assert.Equal(7.5m, ImportTests.Value(main, "nmrcudBlk"));
                Assert.Equal(5m, ImportTests.Value(main, "spnedtLevel"));
                Assert.Empty(Ui.Get<List<BuildScreen>>(main, "m_tsForms"));

                // The same spend followed by btnBuild_Click opens exactly one build screen. That
                // screen starts from the pools of 20 SP, 10 TP and 3 boosts set in
                // StartWithPlayer.
                Ui.Expect(f =>
                {
                    SpendSliderPoints(f);
                    Ui.Click(f, "btnBuild_Click");
                });
                Ui.Click(main, "newPlayerBuildSliderToolStripMenuItem_Click");

                BuildScreen build = Assert.Single(Ui.Get<List<BuildScreen>>(main, "m_tsForms"));
                Assert.Equal("15", Ui.Get<Label>(build, "lblSPAvail").Text);
                Assert.Equal("7", Ui.Get<Label>(build, "lblTPAvail").Text);
                Assert.Equal("3", Ui.Get<Label>(build, "lblBoosts").Text);
                Assert.Equal(1, Ui.Get<DataGridView>(build, "dtgrdvwDailyLook").Rows[0].Cells[5].Value);
                Assert.Equal("14.5 / 00", Ui.Get<DataGridView>(build, "dtgrdvwDailyLook").Rows[0].Cells[7].Value);
            });
        }

        [Fact]
        public void BuildAPlayerNeedsAPosition()
        {
            Ui.Run(() =>
            {
                frmMain main = ImportTests.Start();
                // With no position chosen, the train click only shows "Select a Position" and
                // opens no build screen.
                Ui.Click(main, "btnTrain_Click");
                Assert.Equal(new[] { "Select a Position" }, Ui.Seen);
                Assert.Empty(Ui.Get<List<BuildScreen>>(main, "m_tsForms"));

                main = StartWithPlayer();
                Ui.Click(main, "btnTrain_Click");
                BuildScreen build = Assert.Single(Ui.Get<List<BuildScreen>>(main, "m_tsForms"));
                Assert.True(build.Visible);
                // The build screen's first daily row starts at "01 - 01" with zero counts, then
                // shows the 900 XP and level 5 from StartWithPlayer.
                Assert.Equal(new object[] { "01 - 01", 0, 0, 0, 900, 5 }, Cells(Ui.Get<DataGridView>(build, "dtgrdvwDailyLook").Rows[0], 6));
                Assert.Equal("20", Ui.Get<Label>(build, "lblSPAvail").Text);
            });
        }

        [Fact]
        public void AboutShowsProductAndVersion()
        {
            Ui.Run(() =>
            {
                frmMain main = ImportTests.Start();
                string text = null;
                // The about form is modal, so the queued answer reads the product label and closes
                // the form. Only the start of the label's text is checked.
                Ui.Expect(f =>
                {
                    text = Ui.Get<Label>(f, "lblProduct").Text;
                    f.Close();
                });
                Ui.Click(main, "toolStripMenuItem3_Click");
                Assert.StartsWith("Player Builder\r\nVersion 1.0.0", text);
            });
        }
    }
}
