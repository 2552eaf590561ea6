/*
 * Drives the main window of a player-planning tool. It loads position archetypes and a per-level
 * XP table from XML files next to the executable. It projects daily XP, level and point gains
 * across seasons into a grid, and it gathers the entered attributes into a PlayerBuild that opens
 * in a separate BuildScreen window. Player data can be imported from page HTML, either pasted or
 * fetched through PlayerImport; ParsePlayerScreen lowercases that HTML and scans it with fixed
 * text markers to fill the spinners. The label back colours set when a position is chosen are
 * shared state: green marks a primary attribute and blue a secondary one, and both StartABuild and
 * btnEstimate_Click read them back to type each attribute. The XP grid is the live source for
 * leveling rates, because LoadXPDataDict rebuilds its lookup from the grid's cells on every
 * estimate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Globalization;

namespace Builder
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds the controls, then replaces the caption with the product name and version read
        /// from the assembly.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            this.Text = this.ProductName + " v." + this.ProductVersion;
        }

        /// <summary>
        /// Every BuildScreen opened by StartABuild, kept so that CalculateLevel can warn before
        /// closing them and so that they are disposed when this form closes. Entries are never
        /// removed one at a time; DisposeBuildForms empties the whole list.
        /// </summary>
        private List<BuildScreen> m_tsForms = new List<BuildScreen>();

        /// <summary>
        /// Runs once at start-up in three independent stages: archetypes, the XP table, then the
        /// saved player URL history. A failure in the archetype stage is reported and a failure in
        /// the URL stage is ignored, and loading carries on in both cases. A missing or unreadable
        /// XP table closes the form, because leveling estimates depend on it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Index 0 is the first entry of the fixed list ("Odd Days"), so a game schedule is
            // always selected before any estimate reads cmbxGameDay.Text.
            cmbxGameDay.SelectedIndex = 0;

            // The archetype and XP files are looked up in the executable's folder, not in the
            // current directory.
            string dir = Path.GetDirectoryName(Application.ExecutablePath);

            #region Load in Archetype File
            try
            {
                // A local document is used only to read archetypes; m_XPData below is the document
                // kept for the form's lifetime.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Path.Combine(dir, "archetypes.xml"));
                m_Archetypes = new List<Archetype>();
                // The file is read two levels deep: each child of the root is a group, and each
                // element under a group becomes one Archetype, which is given that group's element
                // name.
                foreach (XmlNode nodeChild in xmlDoc.DocumentElement.ChildNodes)
                {
                    foreach(XmlNode node in nodeChild.ChildNodes)
                    {
                        Archetype arch = new Archetype(node, nodeChild.Name);
                        m_Archetypes.Add(arch);
                    }
                }
                // Sorting by DisplayName through ArchetypeComparer fixes the dropdown order and
                // also the order in which SetPlayerPos tries links, so the first matching
                // archetype in alphabetical order wins.
                m_Archetypes.Sort(new ArchetypeComparer());

                // The hard-coded position strings are discarded here. From now on the items are
                // Archetype objects, which cmbxPosition_SelectedIndexChanged and the build code
                // cast back from SelectedItem.
                cmbxPosition.Items.Clear();
                foreach (Archetype arch in m_Archetypes)
                {
                    cmbxPosition.Items.Add(arch);
                }

                // Both members point at DisplayName, so cmbxPosition.Text is an archetype's
                // DisplayName; ParsePlayerScreen compares that text with "Kicker" and "Punter".
                cmbxPosition.DisplayMember = "DisplayName";
                cmbxPosition.ValueMember = "DisplayName";

            }
            catch(Exception err)
            {
                // If loading fails partway, m_Archetypes holds only the archetypes read so far, or
                // stays null if the file never loaded. The form keeps running either way.
                MessageBox.Show("Unable to load Archetypes.  Error message: " + err.Message);
            }
            #endregion


            #region Load XP data
            // The XP table is required. FillGrid turns it into the editable grid on the XP Amounts
            // tab, and CalculateLevel reads its rates back from that grid.
            if (System.IO.File.Exists(System.IO.Path.Combine(dir, "xp.xml")))
            {
                try
                {
                    // m_XPData stays the document the grid was filled from; btnLoadNewXP_Click
                    // reloads this same instance.
                    m_XPData = new XmlDocument();
                    m_XPData.Load(System.IO.Path.Combine(dir, "xp.xml"));
                    FillGrid();
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, "Unable read the required file 'xp.xml'.  Please download a new copy of this file.  If you have edited it manually, please restore an original copy.");
                    this.Close();
                }
            }
            else
            {
                Utility.ShowWarningMessage("Unable to locate required file 'xp.xml'.  Please make sure this file exists with the application exe file.  The application will not run properly without it.", "File Not Found");
                this.Close();
            }
            #endregion


            #region Load in URL File
            // The URL history is optional, so every failure in this block is swallowed without a
            // message.
            try
            {
                // PLAYERURLFILE is a bare file name, so it resolves against the process's current
                // directory rather than the executable's folder used above.
                if (System.IO.File.Exists(PLAYERURLFILE))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(PLAYERURLFILE);
                    // Only PlayerUrl elements directly under a players root are read;
                    // SavePlayerURL appends elements of that name to the document element.
                    foreach (XmlNode node in xmlDoc.SelectNodes("/players/" + PLAYERURLNODENAME))
                    {
                        cmbxPlayerURL.Items.Add(node.InnerText);
                    }
                }
                else
                {
                    // With no history file, an empty players root is written so that SavePlayerURL
                    // can later load the file and append to it.
                    System.IO.FileStream fs = System.IO.File.Create(PLAYERURLFILE);
                    System.Text.ASCIIEncoding encoder = new System.Text.ASCIIEncoding();
                    byte[] bytes = encoder.GetBytes("<players></players>");
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Flush();
                    fs.Dispose();
                }
            }
            catch
            {
            }
            #endregion

        }
        /// <summary>
        /// Appends one dtgrdvwXP row for each XP element found under the document's top-level
        /// nodes. It never clears the grid, so callers that reload must clear it first. Inside each
        /// XP element, LVL fills the Level column, GXP the Game Max XP column, and a child with any
        /// other name goes to the Training XP column. Each value is parsed as an integer and
        /// written back as text, so "007" shows as "7".
        /// </summary>
        private void FillGrid()
        {
            // Enumerating the XmlDocument walks its top-level nodes, such as the root element, and
            // the inner loop looks at their children, so XP elements must sit directly under the
            // root.
            foreach (XmlNode xmlNodeLevel in m_XPData)
            {
                foreach (XmlNode xmlNodeLvlData in xmlNodeLevel.ChildNodes)
                {
                    if (xmlNodeLvlData.Name == "XP")
                    {
                        DataGridViewRow dtrow = new DataGridViewRow();
                        dtrow.CreateCells(dtgrdvwXP);
                        foreach (XmlNode xmlNodeXPData in xmlNodeLvlData.ChildNodes)
                        {
                            // A value that fails to parse is reported and its cell is left empty,
                            // but the row is still added. LoadXPDataDict and a later save will
                            // both report an error on that empty cell.
                            try
                            {
                                if (xmlNodeXPData.Name == "LVL")
                                    dtrow.Cells[0].Value = int.Parse(xmlNodeXPData.InnerText).ToString();
                                else if (xmlNodeXPData.Name == "GXP")
                                    dtrow.Cells[1].Value = int.Parse(xmlNodeXPData.InnerText).ToString();
                                else
                                    dtrow.Cells[2].Value = int.Parse(xmlNodeXPData.InnerText).ToString();
                            }
                            catch (Exception err)
                            {
                                System.Windows.Forms.MessageBox.Show(string.Format("Error importing XP information line.  Bad value '{0}'.  Error message {1}", xmlNodeXPData.InnerText, err.Message));
                            }
                        }
                        dtgrdvwXP.Rows.Add(dtrow);
                    }
                }
            }

        }

        /// <summary>
        /// Writes the grid back to xp.xml next to the executable, overwriting the file. Each row is
        /// checked in the order Training XP, Game XP, Level. A row with a non-integer in any of
        /// these gets a warning naming it and is left out, while the rows that pass are still
        /// saved. A cell that is empty rather than non-numeric makes ToString throw; the outer
        /// handler reports it and nothing is written.
        /// </summary>
        private void btnSaveXPChanges_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Every element is created in the namespace "Builder" with no prefix. FillGrid
                // matches on Name, which has no prefix here, so the saved file reads back the same
                // way.
                XmlNode nodeRoot = xmlDoc.CreateNode(XmlNodeType.Element, "LEVELDATA", "Builder");
                foreach (DataGridViewRow row in dtgrdvwXP.Rows)
                {
                    int txp, gxp, lvl;
                    if (!int.TryParse(row.Cells[2].Value.ToString(), out txp))
                    {
                        Utility.ShowWarningMessage(string.Format("Training XP {0} in row level {1} is invalid", row.Cells[2].Value.ToString(), row.Cells[0].Value.ToString()), "Invalid Data");
                    }
                    else if (!int.TryParse(row.Cells[1].Value.ToString(), out gxp))
                    {
                        Utility.ShowWarningMessage(string.Format("Game XP {0} in row level {1} is invalid", row.Cells[1].Value.ToString(), row.Cells[0].Value.ToString()), "Invalid Data");
                    }                    
                    else if (!int.TryParse(row.Cells[0].Value.ToString(), out lvl))
                    {
                        Utility.ShowWarningMessage(string.Format("Level {0} is invalid in xp.xml file.", row.Cells[0].Value.ToString()), "Invalid Data");
                    }
                    else
                    {
                        XmlNode nodeXP = xmlDoc.CreateNode(XmlNodeType.Element, "XP", "Builder");
                        XmlNode nodeTXP = xmlDoc.CreateNode(XmlNodeType.Element, "TXP", "Builder");
                        nodeTXP.InnerText = txp.ToString();

                        XmlNode nodeGXP = xmlDoc.CreateNode(XmlNodeType.Element, "GXP", "Builder");
                        nodeGXP.InnerText = gxp.ToString();
                        
                        XmlNode nodeLVL = xmlDoc.CreateNode(XmlNodeType.Element, "LVL", "Builder");
                        nodeLVL.InnerText = lvl.ToString();
                        
                        // PrependChild puts each new child first, so after these three calls the
                        // order inside XP is TXP, GXP, LVL. FillGrid reads by element name, so
                        // this order does not matter on reload.
                        nodeXP.PrependChild(nodeLVL);
                        nodeXP.PrependChild(nodeGXP);
                        nodeXP.PrependChild(nodeTXP);
                        
                        // Because each row is prepended, the saved file lists rows last-to-first
                        // relative to the grid: a grid showing levels 1, 2, 3 is written as 3, 2,
                        // 1 and is reloaded in that order.
                        nodeRoot.PrependChild(nodeXP);
                    }
                }
                xmlDoc.PrependChild(nodeRoot);
                string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                // The file is always rewritten in full, even when every row was skipped, which
                // leaves just the empty root.
                xmlDoc.Save(System.IO.Path.Combine(dir, "xp.xml"));
            }
            catch (Exception err)
            {
                Utility.ShowErrorMesssage(err, "Unable to save your XP Changes.");
            }
        }

        /// <summary>
        /// Replaces the XP table with a file the user picks. The grid is emptied before FillGrid
        /// appends the new rows. Nothing is written to disk until Save Changes is pressed.
        /// </summary>
        private void btnLoadNewXP_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The new file's rows replace those shown, as FillGrid appends.
                    m_XPData.Load(openFileDialog1.FileName);
                    dtgrdvwXP.Rows.Clear();
                    FillGrid();
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, string.Format("Unable to load XP data from file {0}", openFileDialog1.FileName));
                }
            }
            
        }

        /// <summary>
        /// Shared by the button and the Estimate Leveling menu item; the success flag from
        /// CalculateLevel is not used here.
        /// </summary>
        private void btnCalculateLevel_Click(object sender, EventArgs e)
        {
            CalculateLevel();
        }
        /// <summary>
        /// Simulates the player day by day, from the entered season day to the end of the chosen
        /// number of seasons. It writes one grid row per day plus one off-season row per season.
        /// Returns false when the user declines to close open build forms, and also when the
        /// simulation throws (after reporting it); true means the grid was fully rebuilt. The XP
        /// rates come from the XP Amounts grid through LoadXPDataDict, so unsaved grid edits are
        /// used.
        /// </summary>
        private bool CalculateLevel()
        {
            bool success = false;

            // The check comes before the disposal so the user can still cancel before any build
            // window is lost; once past it, DisposeBuildForms always runs.
            if (BuildFormsOpen())
            {
                if (MessageBox.Show("There are build forms open.  Continuing with the level calculation will close them and all work will be lost.  Continue?", "Build Forms Open", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return false;
            }
            DisposeBuildForms();
            // Rebuilt from the grid on each run. A level missing from the grid falls back to 25
            // daily XP and 100 game XP below.
            LoadXPDataDict();
            
            try
            {
                // PlayerData starts in season 1 at the entered day, XP, level and VXP. Its Season,
                // Day, Level, LevelXP and VXP are the running state that every step below updates
                // and every row records.
                PlayerData pd = new PlayerData(1, (int)spnedtDay.Value, (int)spnedtXP.Value, (int)spnedtLevel.Value, (int)spnVXP.Value);
                // Holds the skill points counted for one day. It is reset right after the day
                // advances, so points from the optional starting-day game appear only in that
                // day's own row.
                int VSPEarnedToday = 0;

                // Old rows are cleared only after the forms check has passed and the lookup has
                // been rebuilt.
                dtgrdvwDailyData.Rows.Clear();
                // Runs while Season is at most the Seasons spinner (1 to 12). Each pass ends with
                // an off-season row labelled with the following season, so with 1 season the last
                // row reads "2-0".
                while (pd.Season <= spnedtSeasons.Value)
                {
                    // Day is advanced before its rates are applied, so a season's rows run through
                    // day 40. Trace: starting at day 38 with one season gives rows 1-38, 1-39,
                    // 1-40, then the off-season row 2-0. A starting day of 40 skips this loop
                    // entirely, so the first row is the off-season one.
                    while (pd.Day <= 39)
                    {
                        int TrainingPointsEarned = 0;
                        int DailyVXPEarned = 0;

                        // A boost day adds 3000 XP in three steps of 1000. It is compared with the
                        // day before that day is advanced. A Boost Day of -1 never matches,
                        // because Day is never negative.
                        if ((int)spnBoostDay.Value == pd.Day)
                        {
                            pd.LevelXP += 1000;
                            pd.LevelXP += 1000;
                            pd.LevelXP += 1000;
                        }

                        // A game is credited before the first day advances only when all of these
                        // hold: it is the starting day of season 1, Include Today's Game is
                        // ticked, a game falls on that day, and the day is not 0. Otherwise the
                        // starting day gets a plain row that shows the entered state.
                        if (chckbxIncludeTodaysGame.Checked && Utility.GameToday(pd.Day, cmbxGameDay.Text) &&
                            pd.Day == (int)spnedtDay.Value && pd.Season == 1 && pd.Day > 0)
                        {

                            int GameXP = 100;
                            if (m_XPDataDict.ContainsKey(pd.Level))
                                GameXP = m_XPDataDict[pd.Level].GameMaxXP;
                            // The level's maximum game XP is scaled by the Max Game XP % spinner
                            // and truncated toward zero: a maximum of 150 at 75% gives 112.5,
                            // which is kept as 112.
                            GameXP = (int)System.Math.Truncate((decimal)GameXP * (spnedtMaxGameXPPct.Value / 100M));

                            pd.LevelXP += GameXP;

                            // LevelXP ending below the amount just added is taken as a level
                            // gained during this step. Each such gain adds 5 skill points to the
                            // day. Reaching level 25 this way sets the counter to 2; that counter
                            // is not reset when the day advances, so the value appears in the next
                            // day's row.
                            if (pd.LevelXP < GameXP)
                            {
                                VSPEarnedToday += 5;
                                if (pd.Level == 25)
                                    TrainingPointsEarned = 2;
                            }

                            // This row shows no daily XP and 0 in the Tr Pts column, unlike the
                            // regular day rows below, which always show 2.
                            AddPlayerXPGridRow(0, GameXP, 0, VSPEarnedToday, pd, 0, 0, 0);
                        }
                        else if (pd.Day == (int)spnedtDay.Value && pd.Season == 1)
                        {
                            AddPlayerXPGridRow(0, 0, 0, 0, pd, 0, 0, 0);
                        }


                        // From here on, GameToday and the XP lookups use the new day number, so
                        // they apply to the day being simulated.
                        pd.Day = pd.Day + 1;
                        VSPEarnedToday = 0;

                        // Daily VXP accumulates in pd.VXP. Each time it reaches 1000, 1000 is
                        // removed and one point is counted, at most once per day. For example, 980
                        // plus a daily 40 gives 1020, which leaves 20 and counts 1.
                        DailyVXPEarned = pd.DailyVXPEarned();
                        pd.VXP += DailyVXPEarned;
                        if (pd.VXP - 1000 >= 0)
                        {
                            pd.VXP -= 1000;
                            TrainingPointsEarned++;
                        }

                        // The per-level daily amount comes from the Training XP column through
                        // LoadXPDataDict, with 25 when the current level has no row. The level is
                        // read before the XP is added, so a level gained today changes the rate
                        // only from the next day.
                        int DailyXP = 25;
                        if (m_XPDataDict.ContainsKey(pd.Level))
                            DailyXP = m_XPDataDict[pd.Level].DailyXP;
                        pd.LevelXP += DailyXP;
                        // Same level-gain test as above. Here a gain to level 25 sets the counter
                        // to 2, replacing any VXP count made just before.
                        if (pd.LevelXP < DailyXP)
                        {
                            VSPEarnedToday += 5;
                            if (pd.Level == 25)
                                TrainingPointsEarned = 2;
                        }

                        // The game's rate uses the level reached after today's daily XP. On
                        // non-game days GameXP2 is forced to 0, so the row shows no game XP; the
                        // initial 100 only matters as the fallback for a level missing from the
                        // table.
                        int GameXP2 = 100;
                        if (Utility.GameToday(pd.Day, cmbxGameDay.Text))
                        {
                            if (m_XPDataDict.ContainsKey(pd.Level))
                                GameXP2 = m_XPDataDict[pd.Level].GameMaxXP;
                            GameXP2 = (int)System.Math.Truncate((decimal)GameXP2 * (spnedtMaxGameXPPct.Value / 100M));

                            pd.LevelXP += GameXP2;
                            if (pd.LevelXP < GameXP2)
                            {
                                VSPEarnedToday += 5;
                            }
                        }
                        else
                            GameXP2 = 0;

                        // The arguments land by position: DailyXP and GameXP2 in their columns, a
                        // fixed 2 in Tr Pts, VSPEarnedToday in Sk Pts, DailyVXPEarned in Daily
                        // VXP, and the local TrainingPointsEarned in the Vet SP column. The Boosts
                        // column gets 0.
                        AddPlayerXPGridRow(DailyXP, GameXP2, 2, VSPEarnedToday, pd, 0, DailyVXPEarned, TrainingPointsEarned);
                    }
                    // Checked once more after the last day, when Day is 40, so a Boost Day of 40
                    // is credited at the end of the season.
                    if ((int)spnBoostDay.Value == pd.Day)
                    {
                        pd.LevelXP += 1000;
                        pd.LevelXP += 1000;
                        pd.LevelXP += 1000;
                    }

                    // Two veteran points are recorded for the off-season when the level is 25 to
                    // 27 inclusive, otherwise none.
                    int VetSPOffSeason = 0;
                    if (pd.Level >= 25 && pd.Level <= 27)
                        VetSPOffSeason = 2;

                    pd.Day = 0;
                    pd.Season += 1;
                    // The off-season row carries the Off Season TP spinner value in Tr Pts and 3
                    // in the Boosts column. It is written after Day is reset and Season advanced,
                    // so it is labelled like "2-0".
                    AddPlayerXPGridRow(0, 0, (int)spnOffSeasonTP.Value, 0, pd, 3, 0, VetSPOffSeason);
                }
                success = true;
            }
            catch (Exception err)
            {
                Utility.ShowErrorMesssage(err, "Unable to calculate player leveling information.");
            }
            return success;
        }
        /// <summary>
        /// True when at least one tracked BuildScreen still exists and is not disposed. A modeless
        /// window the user has closed counts as disposed.
        /// </summary>
        private bool BuildFormsOpen()
        {
            bool open = false;
            if (m_tsForms.Count > 0)
            {
                foreach (BuildScreen bs in m_tsForms)
                {
                    if (bs != null && !bs.IsDisposed)
                    {
                        open = true;
                        break;
                    }
                }
            }
            return open;
        }
        /// <summary>
        /// Rebuilds the level-to-rates lookup from the grid's cells: Level is the key, Training XP
        /// becomes DailyXP, and Game Max XP becomes GameMaxXP. The dictionary is created on first
        /// use and cleared on each call, so it mirrors the grid at the moment of the call.
        /// </summary>
        private void LoadXPDataDict()
        {
            if (m_XPDataDict == null)
                m_XPDataDict = new Dictionary<int, XPInfo>();
            m_XPDataDict.Clear();
            // A duplicate level, an empty cell or a non-integer stops the loop. The error is
            // shown, and the dictionary keeps only the rows read before it; the levels after it
            // fall back to the defaults in CalculateLevel.
            try
            {
                foreach (DataGridViewRow row in dtgrdvwXP.Rows)
                {
                    XPInfo xpinfo = new XPInfo();
                    xpinfo.DailyXP = int.Parse(row.Cells[2].Value.ToString());
                    xpinfo.GameMaxXP = int.Parse(row.Cells[1].Value.ToString());
                    m_XPDataDict.Add(int.Parse(row.Cells[0].Value.ToString()), xpinfo);
                }
            }
            catch(Exception err)
            {
                Utility.ShowErrorMesssage(err, "There are invalid values in your Daily and Game XP grid.  Please correct these or restart the application.");
            }
        }
        /// <summary>
        /// Disposes every tracked window that is still alive and empties the list, so
        /// BuildFormsOpen returns false afterwards. Called before a new estimate and when this form
        /// closes.
        /// </summary>
        private void DisposeBuildForms()
        {
            foreach (BuildScreen bs in m_tsForms)
            {
                if (bs != null && !bs.IsDisposed)
                    bs.Dispose();
            }
            m_tsForms.Clear();
        }
        /// <summary>
        /// Appends one row to the daily grid from the given amounts and the current PlayerData
        /// state; the result is always true. Columns follow the grid's order: season-day, daily XP,
        /// game XP, total XP, daily VXP, VXP, level, training points, skill points, date, boosts,
        /// vet points.
        /// </summary>
        private bool AddPlayerXPGridRow(int DailyXP, int GameXP, int TrainingPointsEarned, int SkillPointsEarned, PlayerData pd, int Boosts, int DailyVXP, int VSPEarned)
        {
            DataGridViewRow dtrow = new DataGridViewRow();
            dtrow.CreateCells(this.dtgrdvwDailyData);
            // One style object is shared by every highlighted cell in this row.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = System.Drawing.Color.LightGreen;

            // Labels the row as season-day, such as "1-12".
            dtrow.Cells[0].Value = pd.Season.ToString() + "-" + pd.Day.ToString();
            dtrow.Cells[1].Value = DailyXP.ToString();
            dtrow.Cells[2].Value = GameXP.ToString();
            // Total XP counts 1000 for each completed level plus the XP within the current one:
            // level 3 with a LevelXP of 250 shows 2250.
            dtrow.Cells[3].Value = (pd.LevelXP + ((pd.Level - 1) * 1000)).ToString();
            dtrow.Cells[4].Value = DailyVXP.ToString();
            dtrow.Cells[5].Value = pd.VXP.ToString();
            dtrow.Cells[6].Value = pd.Level.ToString();
            dtrow.Cells[7].Value = TrainingPointsEarned.ToString();
            dtrow.Cells[8].Value = SkillPointsEarned.ToString();
            // When skill points were earned, that cell is highlighted, and so is the source of the
            // level gain. If LevelXP is no larger than the game XP, the game carried it past the
            // boundary and the Game XP cell is marked; otherwise the Daily XP cell is marked.
            if (SkillPointsEarned > 0)
            {
                dtrow.Cells[8].Style = style;
                if ((pd.LevelXP - GameXP) > 0)
                    dtrow.Cells[1].Style = style;
                else
                    dtrow.Cells[2].Style = style;
            }
            // The approximate date counts one day per row already in the grid, starting from
            // today. Off-season rows also take a date.
            dtrow.Cells[9].Value = DateTime.Now.AddDays(this.dtgrdvwDailyData.Rows.Count).ToShortDateString();
            dtrow.Cells[10].Value = Boosts.ToString();
            dtrow.Cells[11].Value = VSPEarned.ToString();
            dtgrdvwDailyData.Rows.Add(dtrow);

            return true;
        }

        /// <summary>
        /// Also bound to the Build a Player menu item (Ctrl+B).
        /// </summary>
        private void btnTrain_Click(object sender, EventArgs e)
        {
            StartABuild();
        }
        /// <summary>
        /// Gathers the form into a PlayerBuild and opens it in a new BuildScreen, which stays open
        /// alongside this form. A position must be chosen first, because the label colours it sets
        /// decide each attribute's type. Several builds can be open at once, and each is tracked in
        /// m_tsForms.
        /// </summary>
        private void StartABuild()
        {
            #region Save player Attributes
            if (cmbxPosition.Text.Trim() != "")
            {
                // Each of the 14 attributes is stored under its lowercase name, with the natural
                // value from its nmrcud spinner and the training percentage from its spnPct
                // spinner. Its type follows the label's back colour set by
                // cmbxPosition_SelectedIndexChanged: green is primary, blue secondary, and
                // anything else none.
                Dictionary<string, GLBAttribute> ldAttrs = new Dictionary<string, GLBAttribute>();
                if (lblStr.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("strength", new GLBAttribute("strength", Convert.ToDouble(nmrcudStr.Value), (int)spnPctStr.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblStr.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("strength", new GLBAttribute("strength", Convert.ToDouble(nmrcudStr.Value), (int)spnPctStr.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("strength", new GLBAttribute("strength", Convert.ToDouble(nmrcudStr.Value), (int)spnPctStr.Value, GLBAttribute.AttributeType.atNone));
                if (lblBlk.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("blocking", new GLBAttribute("blocking", Convert.ToDouble(nmrcudBlk.Value), (int)spnPctBlk.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblBlk.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("blocking", new GLBAttribute("blocking", Convert.ToDouble(nmrcudBlk.Value), (int)spnPctBlk.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("blocking", new GLBAttribute("blocking", Convert.ToDouble(nmrcudBlk.Value), (int)spnPctBlk.Value, GLBAttribute.AttributeType.atNone));
                if (lblSpd.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("speed", new GLBAttribute("speed", Convert.ToDouble(nmrcudSpd.Value), (int)spnPctSpd.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblSpd.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("speed", new GLBAttribute("speed", Convert.ToDouble(nmrcudSpd.Value), (int)spnPctSpd.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("speed", new GLBAttribute("speed", Convert.ToDouble(nmrcudSpd.Value), (int)spnPctSpd.Value, GLBAttribute.AttributeType.atNone));
                if (lbltck.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("tackling", new GLBAttribute("tackling", Convert.ToDouble(nmrcudTck.Value), (int)spnPctTck.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lbltck.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("tackling", new GLBAttribute("tackling", Convert.ToDouble(nmrcudTck.Value), (int)spnPctTck.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("tackling", new GLBAttribute("tackling", Convert.ToDouble(nmrcudTck.Value), (int)spnPctTck.Value, GLBAttribute.AttributeType.atNone));
                if (lblAgi.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("agility", new GLBAttribute("agility", Convert.ToDouble(nmrcudAgi.Value), (int)spnPctAgi.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblAgi.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("agility", new GLBAttribute("agility", Convert.ToDouble(nmrcudAgi.Value), (int)spnPctAgi.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("agility", new GLBAttribute("agility", Convert.ToDouble(nmrcudAgi.Value), (int)spnPctAgi.Value, GLBAttribute.AttributeType.atNone));
                if (lblThr.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("throwing", new GLBAttribute("throwing", Convert.ToDouble(nmrcudThr.Value), (int)spnPctThr.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblThr.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("throwing", new GLBAttribute("throwing", Convert.ToDouble(nmrcudThr.Value), (int)spnPctThr.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("throwing", new GLBAttribute("throwing", Convert.ToDouble(nmrcudThr.Value), (int)spnPctThr.Value, GLBAttribute.AttributeType.atNone));
                if (lblJum.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("jumping", new GLBAttribute("jumping", Convert.ToDouble(nmrcudJum.Value), (int)spnPctJum.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblJum.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("jumping", new GLBAttribute("jumping", Convert.ToDouble(nmrcudJum.Value), (int)spnPctJum.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("jumping", new GLBAttribute("jumping", Convert.ToDouble(nmrcudJum.Value), (int)spnPctJum.Value, GLBAttribute.AttributeType.atNone));
                if (lblCat.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("catching", new GLBAttribute("catching", Convert.ToDouble(nmrcudCat.Value), (int)spnPctCat.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblCat.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("catching", new GLBAttribute("catching", Convert.ToDouble(nmrcudCat.Value), (int)spnPctCat.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("catching", new GLBAttribute("catching", Convert.ToDouble(nmrcudCat.Value), (int)spnPctCat.Value, GLBAttribute.AttributeType.atNone));
                if (lblsta.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("stamina", new GLBAttribute("stamina", Convert.ToDouble(nmrcudSta.Value), (int)spnPctSta.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblsta.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("stamina", new GLBAttribute("stamina", Convert.ToDouble(nmrcudSta.Value), (int)spnPctSta.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("stamina", new GLBAttribute("stamina", Convert.ToDouble(nmrcudSta.Value), (int)spnPctSta.Value, GLBAttribute.AttributeType.atNone));
                if (lblCar.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("carrying", new GLBAttribute("carrying", Convert.ToDouble(nmrcudCar.Value), (int)spnPctCar.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblCar.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("carrying", new GLBAttribute("carrying", Convert.ToDouble(nmrcudCar.Value), (int)spnPctCar.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("carrying", new GLBAttribute("carrying", Convert.ToDouble(nmrcudCar.Value), (int)spnPctCar.Value, GLBAttribute.AttributeType.atNone));
                if (lblVis.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("vision", new GLBAttribute("vision", Convert.ToDouble(nmrcudVis.Value), (int)spnPctVis.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblVis.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("vision", new GLBAttribute("vision", Convert.ToDouble(nmrcudVis.Value), (int)spnPctVis.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("vision", new GLBAttribute("vision", Convert.ToDouble(nmrcudVis.Value), (int)spnPctVis.Value, GLBAttribute.AttributeType.atNone));
                if (lblKck.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("kicking", new GLBAttribute("kicking", Convert.ToDouble(nmrcudKck.Value), (int)spnPctKck.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblKck.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("kicking", new GLBAttribute("kicking", Convert.ToDouble(nmrcudKck.Value), (int)spnPctKck.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("kicking", new GLBAttribute("kicking", Convert.ToDouble(nmrcudKck.Value), (int)spnPctKck.Value, GLBAttribute.AttributeType.atNone));
                if (lblCon.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("confidence", new GLBAttribute("confidence", Convert.ToDouble(nmrcudCon.Value), (int)spnPctCon.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblCon.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("confidence", new GLBAttribute("confidence", Convert.ToDouble(nmrcudCon.Value), (int)spnPctCon.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("confidence", new GLBAttribute("confidence", Convert.ToDouble(nmrcudCon.Value), (int)spnPctCon.Value, GLBAttribute.AttributeType.atNone));
                if (lblPun.BackColor == System.Drawing.Color.Green)
                    ldAttrs.Add("punting", new GLBAttribute("punting", Convert.ToDouble(nmrcudPun.Value), (int)spnPctPun.Value, GLBAttribute.AttributeType.atPrimary));
                else if (lblPun.BackColor == System.Drawing.Color.Blue)
                    ldAttrs.Add("punting", new GLBAttribute("punting", Convert.ToDouble(nmrcudPun.Value), (int)spnPctPun.Value, GLBAttribute.AttributeType.atSecondary));
                else
                    ldAttrs.Add("punting", new GLBAttribute("punting", Convert.ToDouble(nmrcudPun.Value), (int)spnPctPun.Value, GLBAttribute.AttributeType.atNone));

                #endregion

                #region Create Player Builds
                // The build's starting values are read from the Player Data tab at this moment,
                // with the player name taken from lblName.
                PlayerBuild pBuild = new PlayerBuild(1,
                    (int)spnedtLevel.Value,
                    (int)spnedtXP.Value,
                    (int)spnedtDay.Value,
                    (int)spnedtMaxGameXPPct.Value,
                    (int)spnedtUnspentSP.Value,
                    (int)spnedtUnspentTP.Value,
                    (int)spnUnspentBTs.Value,
                    (int)spnUnspentBoosts.Value,
                    (int)spnPreSeasonTP.Value,
                    (int)spnOffSeasonTP.Value,
                    chckbxIncludeTodaysGame.Checked,
                    cmbxGameDay.Text,
                    (int)spnVXP.Value,
                    (int)spnUnspentVSP.Value,
                    lblName.Text);

                // The first PlayerDay holds the starting attributes and the unspent boosts for the
                // current day.
                PlayerDay pDay = new PlayerDay(0,
                    0,
                    (int)spnedtDay.Value,
                    0,
                    0,
                    0,
                    0,
                    (int)spnUnspentBoosts.Value,
                    ldAttrs);
                // Two entries are seeded under keys from Utility.GetSeasonDayString: season 0 at
                // the current day holds the starting attributes, and season 1 at the same day
                // starts from GetCopyOfRunningBuildTotals of that first day.
                pBuild.PlayerDays.Add(Utility.GetSeasonDayString(0, (int)spnedtDay.Value), pDay);
                pBuild.PlayerDays.Add(Utility.GetSeasonDayString(1, (int)spnedtDay.Value), new PlayerDay(0, 0, (int)spnedtDay.Value, 1, 0,0,0,0,pDay.GetCopyOfRunningBuildTotals()));


                try
                {
                    // The form is added to m_tsForms before Initialize, so even a window whose
                    // initialization throws is later disposed by DisposeBuildForms.
                    BuildScreen bs = new BuildScreen();
                    m_tsForms.Add(bs);
                    bs.Initialize(pBuild);
                    bs.Show();
                }
                catch (Exception err)
                {
                    MessageBox.Show(string.Format("Error creating a build form.  Error message: {0}", err.Message), "Error", MessageBoxButtons.OK);
                }
                #endregion
            }
            else
            {
                // Focus moves to the position list so the user can pick a position straight away.
                MessageBox.Show("You must first select a position", "Select a Position", MessageBoxButtons.OK);
                cmbxPosition.Focus();
            }
        }

        /// <summary>
        /// Closing the main window also disposes every build window it opened.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            DisposeBuildForms();
        }

        /// <summary>
        /// The pasted HTML is lowercased before parsing, so every marker that ParsePlayerScreen and
        /// its helpers search for is written in lowercase.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            using (PastePageSource ip = new PastePageSource())
            {
                if (ip.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ParsePlayerScreen(ip.m_PlayerScreenHtml.ToLower());
                }
            }
        }
        
        /// <summary>
        /// A bare player number is expanded into the full player page address before the import
        /// dialog opens; any other text is passed on unchanged.
        /// </summary>
        private void btnNavigate_Click(object sender, EventArgs e)
        {
            int playerId = 0;
            if (int.TryParse(cmbxPlayerURL.Text, out playerId))
                cmbxPlayerURL.Text = string.Format("http://goallineblitz.com/game/player.pl?player_id={0}", playerId);

            using (PlayerImport ip = new PlayerImport(cmbxPlayerURL.Text))
            {
                if (ip.ShowDialog() == DialogResult.OK)
                {
                    // A URL is added to the history only when the dialog asks to keep it and the
                    // dropdown does not already list it, so repeated imports do not create
                    // duplicate entries.
                    if (ip.m_StorePlayerURL && cmbxPlayerURL.Items.IndexOf(ip.m_PlayerUrl) < 0)
                        SavePlayerURL(ip.m_PlayerUrl);

                    ParsePlayerScreen(ip.m_PlayerScreenHtml.ToLower());
                }
            }
        }
        
        /// <summary>
        /// Adds the URL to the dropdown first, then appends a PlayerUrl element to the history
        /// file. If the file step fails, the dropdown still shows the URL, but only for this
        /// session.
        /// </summary>
        private void SavePlayerURL(string Url)
        {
            try
            {
                cmbxPlayerURL.Items.Add(Url);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(PLAYERURLFILE);
                // The empty namespace keeps the element matching the /players/PlayerUrl path that
                // Form1_Load selects.
                XmlNode nodePlayer = xmlDoc.CreateNode(XmlNodeType.Element, PLAYERURLNODENAME, "");
                nodePlayer.InnerText = Url;
                xmlDoc.DocumentElement.AppendChild(nodePlayer);
                xmlDoc.Save(PLAYERURLFILE);
            }
            catch (Exception err)
            {
                Utility.ShowErrorMesssage(err, "Unable to save URL to history.");
            }
        }

        /// <summary>
        /// Fills the form from lowercased player page HTML in this order: position, attributes and
        /// training percentages, XP, level and points, optional special abilities, name, and
        /// veteran points. Most helpers catch and report their own errors, so one bad field does
        /// not stop the rest. A helper that throws past its own handler ends the import at that
        /// point and leaves the later fields unchanged.
        /// </summary>
        private void ParsePlayerScreen(string playerScreenHTML)
        {
            try
            {
                #region Get Players Attributes

                // The position is set first. Its change handler resets attributes that are neither
                // primary nor secondary for it to 8, which would overwrite values imported before it.
                SetPlayerPos(playerScreenHTML);
                SetAttributeValues("strength", playerScreenHTML);
                SetAttributeValues("blocking", playerScreenHTML);
                SetAttributeValues("speed", playerScreenHTML);
                SetAttributeValues("tackling", playerScreenHTML);
                SetAttributeValues("agility", playerScreenHTML);
                SetAttributeValues("carrying", playerScreenHTML);
                SetAttributeValues("jumping", playerScreenHTML);
                SetAttributeValues("catching", playerScreenHTML);
                SetAttributeValues("stamina", playerScreenHTML);
                SetAttributeValues("throwing", playerScreenHTML);
                SetAttributeValues("vision", playerScreenHTML);
                SetAttributeValues("kicking", playerScreenHTML);
                SetAttributeValues("confidence", playerScreenHTML);
                SetAttributeValues("punting", playerScreenHTML);
                SetAttributeValues("level", playerScreenHTML);

                
                SetXPValue(playerScreenHTML);
                SetPlayerPointsValue(playerScreenHTML);

                #endregion

                #region Get Player Special Abilities

                // Special abilities are imported only when Import SAs is ticked. Kickers and
                // punters read one tree of 3; every other position reads two trees of 5. Spinners
                // for slots that are not read keep their previous values.
                if (chckbxImportSAs.Checked)
                {
                    int ntree = 2;
                    int maxSAs = 5;
                    if (cmbxPosition.Text == "Kicker" || cmbxPosition.Text == "Punter")
                    {
                        ntree = 1;
                        maxSAs = 3;
                    }
                    for (int tree = 1; tree <= ntree; tree++)
                    {
                        for (int sa = 1; sa <= maxSAs; sa++)
                        {
                            SetSAValues(tree, sa, playerScreenHTML);
                        }
                    }
                }
                #endregion

                #region Get Player Name

                // The name goes into lblName, which StartABuild passes into the PlayerBuild.
                SetPlayerName(playerScreenHTML);

                #endregion

                SetVeteranSP(playerScreenHTML);
            }
            catch (Exception err)
            {
                Utility.ShowErrorMesssage(err, "An error occurred attempting to import your player's data.");
            }
        }

        /// <summary>
        /// Reads unspent veteran skill points from the text of the link to the vet skills page. It
        /// takes the text between the next "&gt;" and "&lt;", trims it, and cuts it at the first
        /// "/" if there is one, so "3/10" gives 3. If the link is absent nothing changes; a link
        /// without readable text sets 0.
        /// </summary>
        private void SetVeteranSP(string playerScreenHTML)
        {
            int SkillsPos = playerScreenHTML.IndexOf("/game/vet_skills.pl?");
            if (SkillsPos < 0)
                return;
            int SkillStart = playerScreenHTML.IndexOf(">", SkillsPos);
            int SkillEnd = playerScreenHTML.IndexOf("<", SkillStart);
            // Both delimiters must follow the link, with the "<" after the ">"; otherwise the
            // count is set to 0.
            if (SkillStart > 0 && SkillEnd > SkillStart)
            {
                try
                {
                    string vsptext = playerScreenHTML.Substring(SkillStart + 1, SkillEnd - (SkillStart + 1)).Trim();
                    int i = vsptext.IndexOf("/");
                    if (i > 0)
                        vsptext = vsptext.Substring(0, i);
                    // A parse failure and a value above the spinner's maximum of 90 both throw
                    // here and reach the handler below, which sets 0.
                    spnUnspentVSP.Value = int.Parse(vsptext);
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, "Error retrieving VSP value.  Please set it manually");
                    spnUnspentVSP.Value = 0;
                }
            }
            else
                spnUnspentVSP.Value = 0;
        }

        /// <summary>
        /// Takes the player's name from the text between the first "&gt;" within 30 characters of
        /// the heading marker and the next "&lt;" within 200 characters after that. The name comes
        /// out lowercased, because the whole page was lowercased before parsing.
        /// </summary>
        private void SetPlayerName(string playerScreenHTML)
        {
            int namestart = playerScreenHTML.IndexOf("big_head subhead_head");
            if (namestart >= 0)
            {
                try
                {
                    // IndexOf with a count throws when its window runs past the end of the page. A
                    // ">" that is not found gives -1, which makes the next search throw. Both
                    // cases reach the handler below and leave the name unchanged.
                    int namebegin = playerScreenHTML.IndexOf(">", namestart, 30);
                    int nameend = playerScreenHTML.IndexOf("<", namebegin, 200);

                    if (namebegin < nameend && nameend > 0)
                    {
                        lblName.Text = playerScreenHTML.Substring(namebegin + 1, nameend - 1 - namebegin);
                    }
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, "Error retrieving player's name");
                }
            }
        }

        /// <summary>
        /// Reads level, unspent skill points, unspent training points and bonus tokens from the
        /// table that follows the player points marker.
        /// </summary>
        private void SetPlayerPointsValue(string playerScreenHTML)
        {
            int PlayerPointsStart = playerScreenHTML.IndexOf("player_points_value");
            if (PlayerPointsStart >= 0)
            {
                // Substring needs at least 150 characters after the marker. If fewer follow, it
                // throws outside the local try, and ParsePlayerScreen's handler ends the import
                // there, before SAs, name and vet points.
                string pp = playerScreenHTML.Substring(PlayerPointsStart, 150).Replace("\r", "");
                pp = pp.Replace("\n", "");
                string[] separator = new string[] { "<td>", "</td>" };
                // Splitting on opening and closing td tags, with empty pieces dropped, leaves the
                // text before the first cell at index 0, so the four values are expected at
                // indexes 1 to 4 in that order.
                string[] pts = pp.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    // The values are set one at a time, so a failure partway keeps the ones
                    // already set. A value above a spinner's maximum (500 for points and tokens)
                    // or a level below 1 also throws here.
                    spnedtLevel.Value = int.Parse(pts[1]);
                    spnedtUnspentSP.Value = int.Parse(pts[2]);
                    spnedtUnspentTP.Value = int.Parse(pts[3]);
                    spnUnspentBTs.Value = int.Parse(pts[4]);
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, "Error attempting to pull Player's level, skill points, training points and bonus tokens.  Please set these manually");
                }
            }
            else
            {
                Utility.ShowWarningMessage("Unable to retreive Level, Unspent Skill Points, Unspent Training Points and Bonus Tokens.  Please set these manually.", "Warning");
            }
        }

        /// <summary>
        /// Finds the attribute's value marker and its training progress marker, then passes their
        /// positions to SetAttributeValue and SetTrainingPct. Errors inside a case are written
        /// through Utility.SaveErrorInformation together with the whole page rather than shown, so
        /// the import goes on without a message. A name that matches no case changes nothing.
        /// </summary>
        private void SetAttributeValues(string Attr, string playerScreenHTML)
        {
            int AttrPos = -1;
            int Traingpos = -1;

            try
            {
                switch (Attr)
                {
                    #region strength
                    case "strength":

                        try
                        {
                            // Each training offset equals the length of its marker, so Traingpos
                            // lands just after the colon: "strength training progress:" is 27
                            // characters.
                            AttrPos = playerScreenHTML.IndexOf("strength:");
                            Traingpos = playerScreenHTML.IndexOf("strength training progress:");
                            Traingpos = Traingpos + 27;
                            // If SetAttributeValue throws, SetTrainingPct is skipped for this
                            // attribute and its percentage keeps its previous value.
                            SetAttributeValue("strength", AttrPos, playerScreenHTML, nmrcudStr);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctStr);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing Strength AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region blocking

                    case "blocking":

                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("blocking:");
                            Traingpos = playerScreenHTML.IndexOf("blocking training progress:");
                            Traingpos = Traingpos + 27;
                            SetAttributeValue("blocking", AttrPos, playerScreenHTML, nmrcudBlk);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctBlk);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing blocking AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region speed

                    case "speed":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("speed:");
                            Traingpos = playerScreenHTML.IndexOf("speed training progress:");
                            // "speed training progress:" is 24 characters, so the offset is 24.
                            Traingpos = Traingpos + 24;
                            SetAttributeValue("speed", AttrPos, playerScreenHTML, nmrcudSpd);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctSpd);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing Speed AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region tackling

                    case "tackling":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("tackling:");
                            Traingpos = playerScreenHTML.IndexOf("tackling training progress:");
                            Traingpos = Traingpos + 27;
                            SetAttributeValue("tackling", AttrPos, playerScreenHTML, nmrcudTck);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctTck);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing tackling AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region agillity

                    case "agility":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("agility:");
                            Traingpos = playerScreenHTML.IndexOf("agility training progress:");
                            // Marker lengths change with the attribute name; "agility training
                            // progress:" is 26 characters.
                            Traingpos = Traingpos + 26;
                            SetAttributeValue("agility", AttrPos, playerScreenHTML, nmrcudAgi);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctAgi);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing agility AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region carrying

                    case "carrying":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("carrying:");
                            Traingpos = playerScreenHTML.IndexOf("carrying training progress:");
                            Traingpos = Traingpos + 27;
                            SetAttributeValue("carrying", AttrPos, playerScreenHTML, nmrcudCar);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctCar);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing carry AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region jumping

                    case "jumping":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("jumping:");
                            Traingpos = playerScreenHTML.IndexOf("jumping training progress:");
                            Traingpos = Traingpos + 26;
                            SetAttributeValue("jumping", AttrPos, playerScreenHTML, nmrcudJum);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctJum);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing jump AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region catching

                    case "catching":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("catching:");
                            Traingpos = playerScreenHTML.IndexOf("catching training progress:");
                            Traingpos = Traingpos + 27;
                            SetAttributeValue("catching", AttrPos, playerScreenHTML, nmrcudCat);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctCat);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing catching AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region stamina

                    case "stamina":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("stamina:");
                            Traingpos = playerScreenHTML.IndexOf("stamina training progress:");
                            Traingpos = Traingpos + 26;
                            SetAttributeValue("stamina", AttrPos, playerScreenHTML, nmrcudSta);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctSta);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing stamina AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region throwing

                    case "throwing":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("throwing:");
                            Traingpos = playerScreenHTML.IndexOf("throwing training progress:");
                            Traingpos = Traingpos + 27;
                            SetAttributeValue("throwing", AttrPos, playerScreenHTML, nmrcudThr);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctThr);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing throw AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region vision

                    case "vision":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("vision:");
                            Traingpos = playerScreenHTML.IndexOf("vision training progress:");
                            // "vision training progress:" is 25 characters.
                            Traingpos = Traingpos + 25;
                            SetAttributeValue("vision", AttrPos, playerScreenHTML, nmrcudVis);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctVis);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing vision AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region kicking

                    case "kicking":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("kicking:");
                            Traingpos = playerScreenHTML.IndexOf("kicking training progress:");
                            Traingpos = Traingpos + 26;
                            SetAttributeValue("kicking", AttrPos, playerScreenHTML, nmrcudKck);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctKck);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing kicking AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region confidence

                    case "confidence":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("confidence:");
                            Traingpos = playerScreenHTML.IndexOf("confidence training progress:");
                            // "confidence training progress:" is 29 characters.
                            Traingpos = Traingpos + 29;
                            SetAttributeValue("confidence", AttrPos, playerScreenHTML, nmrcudCon);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctCon);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing confidence AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                    #region punting

                    case "punting":
                        try
                        {
                            AttrPos = playerScreenHTML.IndexOf("punting:");
                            Traingpos = playerScreenHTML.IndexOf("punting training progress:");
                            Traingpos = Traingpos + 26;
                            SetAttributeValue("punting", AttrPos, playerScreenHTML, nmrcudPun);
                            SetTrainingPct(Traingpos, playerScreenHTML, spnPctPun);
                        }
                        catch (Exception err)
                        {
                            Utility.SaveErrorInformation(err, string.Format("While Doing punting AttrPos={0}, TrainingPos={1}, playerScreenHtml={2}", AttrPos, Traingpos, playerScreenHTML));
                        }
                        break;
                    #endregion
                }
            }
            catch (Exception e7)
            {
                Utility.ShowErrorMesssage(e7, "Error attempting to parse your player's GLB page.");
            }
        }

        /// <summary>
        /// Sets one attribute spinner to the player's natural value, read within a short window
        /// after the attribute's label. A boosted display shows the current value followed by the
        /// boost in brackets, and the boost is subtracted; a plain display is read as it stands.
        /// Any failure to find or parse the value falls back to 8, the same default
        /// cmbxPosition_SelectedIndexChanged gives attributes outside the position.
        /// </summary>
        private void SetAttributeValue(string AttributeName, int AttrPos, string playerScreenHTML, NumericUpDown control)
        {
            string strattrValue = "8";
            // The page's numbers are read in en-US, so a "." decimal separator reads the same on
            // any machine culture.
            System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            System.Globalization.NumberStyles style = System.Globalization.NumberStyles.Number;
            if (AttrPos >= 0)
            {
                try
                {
                    // Both markers are searched in the 60 characters after the label.
                    // "stat_value_tall" is a prefix of the boosted class name, so it is found on
                    // boosted values too, and the boosted branch reads positions relative to it.
                    int newstattstart = playerScreenHTML.IndexOf("stat_value_tall_boosted", AttrPos, 60);
                    int oldattrstart = playerScreenHTML.IndexOf("stat_value_tall", AttrPos, 60);
                    if (newstattstart > 0)
                    {
                        // Within 40 characters, the value runs from ">" to the first space and the
                        // boost from "(" to ")"; the plus sign is stripped before parsing.
                        int attrvaluebegin = playerScreenHTML.IndexOf(">", oldattrstart, 40);
                        int attrvalueend = playerScreenHTML.IndexOf(" ", oldattrstart, 40);
                        int boostvaluebegin = playerScreenHTML.IndexOf("(", oldattrstart, 40);
                        int boostvalueend = playerScreenHTML.IndexOf(")", oldattrstart, 40);
                        if (attrvaluebegin > 0 && boostvaluebegin > 0 && boostvaluebegin < boostvalueend && attrvaluebegin < attrvalueend)
                        {
                            string attrvalue = playerScreenHTML.Substring(attrvaluebegin + 1, attrvalueend - (attrvaluebegin + 1));
                            string boostvalue = playerScreenHTML.Substring(boostvaluebegin + 1, boostvalueend - (boostvaluebegin + 1));
                            boostvalue = boostvalue.Replace("+", "");
                            double newvalue = 0;
                            double boostamt = 0;
                            if (double.TryParse(attrvalue, style, provider, out newvalue) && double.TryParse(boostvalue, style, provider, out boostamt))
                            {
                                // The natural value is the shown value less its boost: 65.2 shown
                                // with (+5) gives 60.2. It is turned back into en-US text and
                                // parsed again below.
                                strattrValue = Convert.ToString(newvalue - boostamt, provider);
                            }
                            else
                            {
                                Utility.ShowInfoMessage(string.Format("Unable to parse value for {0}.  Please set it manually to it's natural level for proper modeling", AttributeName), "Modified Attribute Warning");
                            }
                        }
                        else
                        {
                            Utility.ShowInfoMessage(string.Format("Unable to parse value for {0}.  Please set it manually to it's natural level for proper modeling", AttributeName), "Modified Attribute Warning");
                        }
                    }
                    else if (oldattrstart > 0)
                    {
                        // Unboosted values lie between ">" and "<" within 30 characters of the
                        // class name.
                        int attrvaluebegin = playerScreenHTML.IndexOf(">", oldattrstart, 30);
                        int attrvalueend = playerScreenHTML.IndexOf("<", oldattrstart, 30);
                        if (attrvalueend > 0)
                            strattrValue = playerScreenHTML.Substring(attrvaluebegin + 1, attrvalueend - (attrvaluebegin + 1));
                    }
                    else
                    {
                        Utility.ShowInfoMessage(string.Format("Unable to parse value for {0}.  Please set it manually to it's natural level for proper modeling", AttributeName), "Modified Attribute Warning");
                    }
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, string.Format("Error retrieving {0}.", AttributeName));
                    strattrValue = "8";
                }
            }

            // This assignment is outside the try, so a value outside the spinner's range of 4 to
            // 150 throws to the caller's case handler, which logs it.
            double dblattrvalue = 0;
            // Unparsable text sets 8; otherwise the value is rounded to 2 decimals to match the
            // spinner's two decimal places.
            if (!double.TryParse(strattrValue, style, provider, out dblattrvalue))
            {
                control.Value = 8;
                return;
            }
            else
                control.Value = System.Math.Round((decimal)dblattrvalue, 2);
        }

        /// <summary>
        /// Cuts out the HTML of one special ability and passes it to SetSAValue with the matching
        /// spinner. From the skill trees block it steps over `tree` subhead divs and then `SA`
        /// skill button divs, so the SA count restarts at each tree's heading. The slice ends after
        /// the next "&lt;/div&gt;&lt;/div&gt;", and those 12 characters are included.
        /// </summary>
        private void SetSAValues(int tree, int SA, string playerScreenHTML)
        {
            int treepos = -1;
            int SApos = -1;
            treepos = playerScreenHTML.IndexOf("<div id=\"player_skill_trees\">");
            for (int i = 0; i < tree; i++)
            {
                treepos = playerScreenHTML.IndexOf("<div class=\"subhead\">", treepos + 1);
            }
            for (int j = 0; j < SA; j++)
            {
                treepos = playerScreenHTML.IndexOf("<div class=\"skill_button\"", treepos + 1);
            }
            SApos = playerScreenHTML.IndexOf("</div></div>", treepos) + 12;
            string TreeString = playerScreenHTML.Substring(treepos, SApos - treepos);
            // The spinner is found by name anywhere in the form: tree 2, SA 3 gives spnTree2SA3.
            // An exception here is not caught locally, so it ends the import in ParsePlayerScreen
            // before the name and veteran points.
            SetSAValue(SA, tree, TreeString, (NumericUpDown)this.Controls.Find("spnTree" + tree.ToString() + "SA" + SA.ToString(), true)[0]);
        }

        /// <summary>
        /// A boosted ability is not parsed: the user is told, and the spinner is set to 0.
        /// Otherwise the number is the text between the "&gt;" after the skill_level id and the
        /// next "&lt;".
        /// </summary>
        private void SetSAValue(int SA, int tree, string SAString, NumericUpDown control)
        {
            int SAstart = -1;
            int SAend = -1;
            int value = 0;
            if (SAString.IndexOf("skill_level boosted_skill_level") > -1)
            {
                Utility.ShowInfoMessage(string.Format("Tree {0}, SA {1} appears to be a modified SA.  Please set it manually to its natural level for proper modeling", tree.ToString(), SA.ToString()), "Modified SA Warning");
            }
            else
            {
                SAstart = SAString.IndexOf(" id=\"skill_level_");
                // The first pre-increment moves past the id match, so the search finds the tag's
                // closing ">". The second moves past that ">", so SAstart is the first digit.
                SAstart = SAString.IndexOf(">", ++SAstart);
                SAend = SAString.IndexOf("<", ++SAstart);
                value = Convert.ToInt32(SAString.Substring(SAstart, SAend - SAstart));
            }
            control.Value = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Reads XP toward the next level by walking left from the first "/1000" and collecting
        /// digits until it meets a non-digit or reaches the "next level:" marker: "640/1000" gives
        /// 640. The value is read only when "/1000" comes after the marker, or when the marker is
        /// absent and its index is -1.
        /// </summary>
        private void SetXPValue(string playerScreenHTML)
        {
            int XPStart = playerScreenHTML.IndexOf("/1000");
            int XPPointsStart = playerScreenHTML.IndexOf("next level:");
            if (XPStart > 0 && XPStart > XPPointsStart)
            {
                try
                {
                    int curindex = XPStart;
                    string strXP = string.Empty;
                    while (curindex > XPPointsStart)
                    {
                        curindex--;
                        if (!char.IsNumber(playerScreenHTML[curindex]))
                            break;
                        strXP = playerScreenHTML[curindex] + strXP;
                    }
                    // With no digits the string is empty, which fails to parse and sets 0 through
                    // the handler; a value above the spinner's maximum of 999 does the same.
                    spnedtXP.Value = int.Parse(strXP);
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, "Error retrieving XP value.  Please set it manually");
                    spnedtXP.Value = 0;
                }
            }
        }

        /// <summary>
        /// Picks the first archetype, in DisplayName order, whose link text occurs in the page; the
        /// link is lowercased to match the page. Setting SelectedItem raises
        /// cmbxPosition_SelectedIndexChanged, which recolours the labels and resets attributes
        /// outside the position to 8. With no match, the position stays as it was.
        /// </summary>
        private void SetPlayerPos(string playerScreenHTML)
        {
            try
            {
                foreach(Archetype arch in m_Archetypes)
                {
                    if (playerScreenHTML.Contains(arch.Link.ToLower()))
                    {
                        cmbxPosition.SelectedItem = arch;
                        break;
                    }
                }
                
            }
            catch (Exception err)
            {
                Utility.ShowErrorMesssage(err, "Error retrieving player's position");
            }
        }

        /// <summary>
        /// Reads the training percentage from TraingPos up to a "%" found within the next 5
        /// characters, so "45%" gives 45. With no "%" in that window, or a negative position, the
        /// text stays "0" and the spinner is set to 0. Text that is not an integer sets 8.
        /// </summary>
        private void SetTrainingPct(int TraingPos, string playerScreenHTML, NumericUpDown control)
        {
            string TrValue = "0";
            if (TraingPos >= 0)
            {
                try
                {
                    // A window that runs past the end of the page throws; this is reported and
                    // treated as 0.
                    int TrEnd = playerScreenHTML.IndexOf("%", TraingPos, 5);
                    if (TrEnd > 0)
                    {
                        TrValue = playerScreenHTML.Substring(TraingPos, TrEnd - TraingPos);
                    }
                }
                catch (Exception err)
                {
                    Utility.ShowErrorMesssage(err, "Error retrieving training value(s)." + err.Message);
                    TrValue = "0";
                }
            }

            int trainingpct = 0;
            if (!int.TryParse(TrValue, out trainingpct))
            {
                control.Value = 8;
                return;
            }
            else
                control.Value = trainingpct;
        }

        /// <summary>
        /// Recolours the attribute labels for the chosen archetype and resets every attribute that
        /// is neither primary nor secondary to 8. These colours are the only record of attribute
        /// types that StartABuild and btnEstimate_Click read.
        /// </summary>
        private void cmbxPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All labels are first reset to white on black, so nothing from the previous position
            // carries over.
            lblStr.ForeColor = System.Drawing.Color.White;
            lblBlk.ForeColor = System.Drawing.Color.White;
            lblSpd.ForeColor = System.Drawing.Color.White;
            lblAgi.ForeColor = System.Drawing.Color.White;
            lblJum.ForeColor = System.Drawing.Color.White;
            lblVis.ForeColor = System.Drawing.Color.White;
            lblCon.ForeColor = System.Drawing.Color.White;
            lbltck.ForeColor = System.Drawing.Color.White;
            lblThr.ForeColor = System.Drawing.Color.White;
            lblCat.ForeColor = System.Drawing.Color.White;
            lblPun.ForeColor = System.Drawing.Color.White;
            lblKck.ForeColor = System.Drawing.Color.White;
            lblsta.ForeColor = System.Drawing.Color.White;
            lblCar.ForeColor = System.Drawing.Color.White;
            lblStr.BackColor = System.Drawing.Color.Black;
            lblBlk.BackColor = System.Drawing.Color.Black;
            lblSpd.BackColor = System.Drawing.Color.Black;
            lblAgi.BackColor = System.Drawing.Color.Black;
            lblJum.BackColor = System.Drawing.Color.Black;
            lblVis.BackColor = System.Drawing.Color.Black;
            lblCon.BackColor = System.Drawing.Color.Black;
            lbltck.BackColor = System.Drawing.Color.Black;
            lblThr.BackColor = System.Drawing.Color.Black;
            lblCat.BackColor = System.Drawing.Color.Black;
            lblPun.BackColor = System.Drawing.Color.Black;
            lblKck.BackColor = System.Drawing.Color.Black;
            lblsta.BackColor = System.Drawing.Color.Black;
            lblCar.BackColor = System.Drawing.Color.Black;

            // With no Archetype selected, every label stays black and all 14 attributes are reset
            // to 8.
            Archetype selectedArch = cmbxPosition.SelectedItem as Archetype;

            if (selectedArch != null)
            {
                foreach (string attr in selectedArch.Majors)
                {
                    switch (attr.ToLower())
                    {
                        case "strength":
                            lblStr.BackColor = System.Drawing.Color.Green;
                            break;
                        case "blocking":
                            lblBlk.BackColor = System.Drawing.Color.Green;
                            break;
                        case "speed":
                            lblSpd.BackColor = System.Drawing.Color.Green;
                            break;
                        case "agility":
                            lblAgi.BackColor = System.Drawing.Color.Green;
                            break;
                        case "jumping":
                            lblJum.BackColor = System.Drawing.Color.Green;
                            break;
                        case "vision":
                            lblVis.BackColor = System.Drawing.Color.Green;
                            break;
                        case "confidence":
                            lblCon.BackColor = System.Drawing.Color.Green;
                            break;
                        case "tackling":
                            lbltck.BackColor = System.Drawing.Color.Green;
                            break;
                        case "throwing":
                            lblThr.BackColor = System.Drawing.Color.Green;
                            break;
                        case "catching":
                            lblCat.BackColor = System.Drawing.Color.Green;
                            break;
                        case "punting":
                            lblPun.BackColor = System.Drawing.Color.Green;
                            break;
                        case "kicking":
                            lblKck.BackColor = System.Drawing.Color.Green;
                            break;
                        case "stamina":
                            lblsta.BackColor = System.Drawing.Color.Green;
                            break;
                        case "carrying":
                            lblCar.BackColor = System.Drawing.Color.Green;
                            break;
                    }
                }

                // Minors are applied after majors, so an attribute listed in both ends up blue.
                // Names are compared in lowercase, and unknown names are ignored.
                foreach (string attr in selectedArch.Minors)
                {
                    switch (attr.ToLower())
                    {
                        case "strength":
                            lblStr.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "blocking":
                            lblBlk.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "speed":
                            lblSpd.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "agility":
                            lblAgi.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "jumping":
                            lblJum.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "vision":
                            lblVis.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "confidence":
                            lblCon.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "tackling":
                            lbltck.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "throwing":
                            lblThr.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "catching":
                            lblCat.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "punting":
                            lblPun.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "kicking":
                            lblKck.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "stamina":
                            lblsta.BackColor = System.Drawing.Color.Blue;
                            break;
                        case "carrying":
                            lblCar.BackColor = System.Drawing.Color.Blue;
                            break;
                    }
                }
            }

            // Only black labels are reset, so primary and secondary values already entered or
            // imported survive a change of position.
            if (lblStr.BackColor == System.Drawing.Color.Black)
                nmrcudStr.Value = 8;
            if (lblBlk.BackColor == System.Drawing.Color.Black)
                nmrcudBlk.Value = 8;
            if (lblSpd.BackColor == System.Drawing.Color.Black)
                nmrcudSpd.Value = 8;
            if (lblAgi.BackColor == System.Drawing.Color.Black)
                nmrcudAgi.Value = 8;
            if (lblJum.BackColor == System.Drawing.Color.Black)
                nmrcudJum.Value = 8;
            if (lblVis.BackColor == System.Drawing.Color.Black)
                nmrcudVis.Value = 8;
            if (lblCon.BackColor == System.Drawing.Color.Black)
                nmrcudCon.Value = 8;
            if (lbltck.BackColor == System.Drawing.Color.Black)
                nmrcudTck.Value = 8;
            if (lblThr.BackColor == System.Drawing.Color.Black)
                nmrcudThr.Value = 8;
            if (lblCat.BackColor == System.Drawing.Color.Black)
                nmrcudCat.Value = 8;
            if (lblPun.BackColor == System.Drawing.Color.Black)
                nmrcudPun.Value = 8;
            if (lblKck.BackColor == System.Drawing.Color.Black)
                nmrcudKck.Value = 8;
            if (lblsta.BackColor == System.Drawing.Color.Black)
                nmrcudSta.Value = 8;
            if (lblCar.BackColor == System.Drawing.Color.Black)
                nmrcudCar.Value = 8;

        }
        
        /// <summary>
        /// Shared Enter handler for the numeric spinners. Selecting all of the text lets typing
        /// replace the value instead of inserting into it.
        /// </summary>
        private void nmrcudStr_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
        }

        /// <summary>
        /// Shows the About box modally and disposes it when it closes.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            using (frmAbout ab = new frmAbout())
            {
                ab.ShowDialog();
            }
        }

        /// <summary>
        /// Closing raises Form1_FormClosed, which disposes the open build windows.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hands the help page address to the operating system, which opens it with the default
        /// handler.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "http://www.glbwiki.com/index.php?title=Virtual_player_builder";
            p.Start();
        }

#region EstimateLevelGains

        /// <summary>
        /// Collects the same 14-attribute dictionary as StartABuild, typed by label colour. It then
        /// opens EstimateLevelGains modally with the selected archetype, the current level and the
        /// full archetype list. Unlike StartABuild, it does not require a position, so a null
        /// archetype can be passed on.
        /// </summary>
        private void btnEstimate_Click(object sender, EventArgs e)
        {
            Dictionary<string, GLBAttribute> ldAttrs = new Dictionary<string, GLBAttribute>();
            if (lblStr.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("strength", new GLBAttribute("strength", Convert.ToDouble(nmrcudStr.Value), (int)spnPctStr.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblStr.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("strength", new GLBAttribute("strength", Convert.ToDouble(nmrcudStr.Value), (int)spnPctStr.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("strength", new GLBAttribute("strength", Convert.ToDouble(nmrcudStr.Value), (int)spnPctStr.Value, GLBAttribute.AttributeType.atNone));
            if (lblBlk.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("blocking", new GLBAttribute("blocking", Convert.ToDouble(nmrcudBlk.Value), (int)spnPctBlk.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblBlk.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("blocking", new GLBAttribute("blocking", Convert.ToDouble(nmrcudBlk.Value), (int)spnPctBlk.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("blocking", new GLBAttribute("blocking", Convert.ToDouble(nmrcudBlk.Value), (int)spnPctBlk.Value, GLBAttribute.AttributeType.atNone));
            if (lblSpd.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("speed", new GLBAttribute("speed", Convert.ToDouble(nmrcudSpd.Value), (int)spnPctSpd.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblSpd.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("speed", new GLBAttribute("speed", Convert.ToDouble(nmrcudSpd.Value), (int)spnPctSpd.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("speed", new GLBAttribute("speed", Convert.ToDouble(nmrcudSpd.Value), (int)spnPctSpd.Value, GLBAttribute.AttributeType.atNone));
            if (lbltck.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("tackling", new GLBAttribute("tackling", Convert.ToDouble(nmrcudTck.Value), (int)spnPctTck.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lbltck.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("tackling", new GLBAttribute("tackling", Convert.ToDouble(nmrcudTck.Value), (int)spnPctTck.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("tackling", new GLBAttribute("tackling", Convert.ToDouble(nmrcudTck.Value), (int)spnPctTck.Value, GLBAttribute.AttributeType.atNone));
            if (lblAgi.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("agility", new GLBAttribute("agility", Convert.ToDouble(nmrcudAgi.Value), (int)spnPctAgi.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblAgi.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("agility", new GLBAttribute("agility", Convert.ToDouble(nmrcudAgi.Value), (int)spnPctAgi.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("agility", new GLBAttribute("agility", Convert.ToDouble(nmrcudAgi.Value), (int)spnPctAgi.Value, GLBAttribute.AttributeType.atNone));
            if (lblThr.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("throwing", new GLBAttribute("throwing", Convert.ToDouble(nmrcudThr.Value), (int)spnPctThr.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblThr.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("throwing", new GLBAttribute("throwing", Convert.ToDouble(nmrcudThr.Value), (int)spnPctThr.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("throwing", new GLBAttribute("throwing", Convert.ToDouble(nmrcudThr.Value), (int)spnPctThr.Value, GLBAttribute.AttributeType.atNone));
            if (lblJum.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("jumping", new GLBAttribute("jumping", Convert.ToDouble(nmrcudJum.Value), (int)spnPctJum.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblJum.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("jumping", new GLBAttribute("jumping", Convert.ToDouble(nmrcudJum.Value), (int)spnPctJum.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("jumping", new GLBAttribute("jumping", Convert.ToDouble(nmrcudJum.Value), (int)spnPctJum.Value, GLBAttribute.AttributeType.atNone));
            if (lblCat.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("catching", new GLBAttribute("catching", Convert.ToDouble(nmrcudCat.Value), (int)spnPctCat.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblCat.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("catching", new GLBAttribute("catching", Convert.ToDouble(nmrcudCat.Value), (int)spnPctCat.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("catching", new GLBAttribute("catching", Convert.ToDouble(nmrcudCat.Value), (int)spnPctCat.Value, GLBAttribute.AttributeType.atNone));
            if (lblsta.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("stamina", new GLBAttribute("stamina", Convert.ToDouble(nmrcudSta.Value), (int)spnPctSta.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblsta.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("stamina", new GLBAttribute("stamina", Convert.ToDouble(nmrcudSta.Value), (int)spnPctSta.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("stamina", new GLBAttribute("stamina", Convert.ToDouble(nmrcudSta.Value), (int)spnPctSta.Value, GLBAttribute.AttributeType.atNone));
            if (lblCar.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("carrying", new GLBAttribute("carrying", Convert.ToDouble(nmrcudCar.Value), (int)spnPctCar.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblCar.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("carrying", new GLBAttribute("carrying", Convert.ToDouble(nmrcudCar.Value), (int)spnPctCar.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("carrying", new GLBAttribute("carrying", Convert.ToDouble(nmrcudCar.Value), (int)spnPctCar.Value, GLBAttribute.AttributeType.atNone));
            if (lblVis.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("vision", new GLBAttribute("vision", Convert.ToDouble(nmrcudVis.Value), (int)spnPctVis.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblVis.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("vision", new GLBAttribute("vision", Convert.ToDouble(nmrcudVis.Value), (int)spnPctVis.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("vision", new GLBAttribute("vision", Convert.ToDouble(nmrcudVis.Value), (int)spnPctVis.Value, GLBAttribute.AttributeType.atNone));
            if (lblKck.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("kicking", new GLBAttribute("kicking", Convert.ToDouble(nmrcudKck.Value), (int)spnPctKck.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblKck.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("kicking", new GLBAttribute("kicking", Convert.ToDouble(nmrcudKck.Value), (int)spnPctKck.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("kicking", new GLBAttribute("kicking", Convert.ToDouble(nmrcudKck.Value), (int)spnPctKck.Value, GLBAttribute.AttributeType.atNone));
            if (lblCon.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("confidence", new GLBAttribute("confidence", Convert.ToDouble(nmrcudCon.Value), (int)spnPctCon.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblCon.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("confidence", new GLBAttribute("confidence", Convert.ToDouble(nmrcudCon.Value), (int)spnPctCon.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("confidence", new GLBAttribute("confidence", Convert.ToDouble(nmrcudCon.Value), (int)spnPctCon.Value, GLBAttribute.AttributeType.atNone));
            if (lblPun.BackColor == System.Drawing.Color.Green)
                ldAttrs.Add("punting", new GLBAttribute("punting", Convert.ToDouble(nmrcudPun.Value), (int)spnPctPun.Value, GLBAttribute.AttributeType.atPrimary));
            else if (lblPun.BackColor == System.Drawing.Color.Blue)
                ldAttrs.Add("punting", new GLBAttribute("punting", Convert.ToDouble(nmrcudPun.Value), (int)spnPctPun.Value, GLBAttribute.AttributeType.atSecondary));
            else
                ldAttrs.Add("punting", new GLBAttribute("punting", Convert.ToDouble(nmrcudPun.Value), (int)spnPctPun.Value, GLBAttribute.AttributeType.atNone));

            // The using block disposes the dialog after ShowDialog returns; this form is passed as
            // the owner.
            using (EstimateLevelGains elg = new EstimateLevelGains(ldAttrs, (Archetype)cmbxPosition.SelectedItem, spnedtLevel.Value,this.m_Archetypes))
                elg.ShowDialog(this);
        }
        #endregion

        /// <summary>
        /// Bound to the Ctrl+N menu item.
        /// </summary>
        private void newPlayerBuildSliderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSliderForm();
        }
        /// <summary>
        /// Runs the Slider dialog for the current archetype. OK copies its position and attributes
        /// into this form. Yes does the same, then resets the Player Data spinners to a new
        /// player's starting values and starts a build at once. Any other result changes nothing.
        /// </summary>
        private void OpenSliderForm()
        {
            DialogResult diagres = DialogResult.Cancel;
            using (Slider slider = new Slider((Archetype)cmbxPosition.SelectedItem, this.m_Archetypes))
            {
                diagres = slider.ShowDialog();
                if (diagres.Equals(DialogResult.Yes) || diagres.Equals(DialogResult.OK))
                {
                    // The position is set before the attributes because its change handler resets
                    // attributes outside the position to 8; in the other order, those slider
                    // values would be overwritten.
                    cmbxPosition.SelectedItem = slider.Position;

                    // Each attribute is read from Attrs by a three-letter key, one per spinner.
                    nmrcudAgi.Value = slider.Attrs["agi"];
                    nmrcudBlk.Value = slider.Attrs["blk"];
                    nmrcudCar.Value = slider.Attrs["car"];
                    nmrcudCat.Value = slider.Attrs["cat"];
                    nmrcudCon.Value = slider.Attrs["con"];
                    nmrcudJum.Value = slider.Attrs["jum"];
                    nmrcudKck.Value = slider.Attrs["kck"];
                    nmrcudPun.Value = slider.Attrs["pun"];
                    nmrcudSpd.Value = slider.Attrs["spd"];
                    nmrcudSta.Value = slider.Attrs["sta"];
                    nmrcudStr.Value = slider.Attrs["str"];
                    nmrcudTck.Value = slider.Attrs["tck"];
                    nmrcudThr.Value = slider.Attrs["thr"];
                    nmrcudVis.Value = slider.Attrs["vis"];
                }
                if (diagres.Equals(DialogResult.Yes))
                {
                    // A fresh player: level 1 with no XP, 15 skill points, 7 training points and 3
                    // boosts, with no bonus tokens, VXP or veteran points. StartABuild then reads
                    // these values.
                    spnedtLevel.Value = 1;
                    spnedtUnspentSP.Value = 15;
                    spnedtUnspentTP.Value = 7;
                    spnedtXP.Value = 0;
                    spnUnspentBTs.Value = 0;
                    spnUnspentBoosts.Value = 3;
                    spnUnspentVSP.Value = 0;
                    spnVXP.Value = 0;
                    StartABuild();
                }
            }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Both Build From Scratch buttons, on the Player Data tab and the Starting Player Build
        /// tab, share this handler.
        /// </summary>
        private void btnBuildFromScratch_Click(object sender, EventArgs e)
        {
            OpenSliderForm();
        }

        /// <summary>
        /// Orders archetypes by DisplayName with String.CompareTo, a culture-sensitive comparison;
        /// Form1_Load uses it to sort the list.
        /// </summary>
        public class ArchetypeComparer : IComparer<Archetype>
        {
            public int Compare(Archetype x, Archetype y)
            {
                return x.DisplayName.CompareTo(y.DisplayName);
            }
        }
    }
}
