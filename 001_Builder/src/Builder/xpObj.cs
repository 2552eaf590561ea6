/*
 * Simulates a player's build day by day. PlayerBuild holds the running totals (level, XP, veteran
 * XP, unspent points) and a PlayerDays dictionary of PlayerDay records keyed by the "SS - DD"
 * string from Utility.GetSeasonDayString. Each PlayerDay owns its own set of GLBAttribute objects,
 * copied from the previous day by IncrementDay, plus what that day earned and spent;
 * RestartCurrentDay subtracts those amounts back out to undo the day. NightlyProcessing,
 * ProcessGame and Boost can each raise the level through LevelUp, which applies
 * PlayerDay.ProcessLevelBonus and grants skill points. Attribute costs come from the softcap table
 * built in the constructor, XP amounts come from xp.xml, and PlayerBuildBinder limits which types
 * a saved build may name when it is read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace Builder
{
    /// <summary>
    /// One row of xp.xml: the largest game XP and the nightly XP for the level the row is stored
    /// under in PlayerBuild's table.
    /// </summary>
    [Serializable]
    public class XPInfo
    {
        public int GameMaxXP;
        public int DailyXP;
        public XPInfo() { }

        public XPInfo(int GmMax, int Daily)
        {
            GameMaxXP = GmMax;
            DailyXP = Daily;
        }
    }

    /// <summary>
    /// One softcap tier: attribute values from Start to End cost NumberOfSPs skill points for each
    /// whole point gained.
    /// </summary>
    [Serializable]
    public class SoftcapRange
    {
        public int NumberOfSPs;
        public double Start;
        public double End;

        public SoftcapRange(int NumSPs, double StartRange, double EndRange)
        {
            Start = StartRange;
            End = EndRange;
            NumberOfSPs = NumSPs;
        }

        /// <summary>
        /// Inclusive at both ends. The table's ranges leave a 0.01 gap between one End and the next
        /// Start, so a value such as 48.065 lies in no range.
        /// </summary>
        public bool InRange(double value)
        {
            return value >= Start && value <= End;
        }

        /// <summary>
        /// Gives the SPs this tier accounts for in reaching Value: a partial span when Value lies
        /// inside the tier, or the full span when Value is past End, with .01 added to cover the
        /// gap up to the next Start. For tier 2 (48.07 to 60.51), Value 55 gives (55 - 48.07) * 2 =
        /// 13.86 and Value 70 gives (60.52 - 48.07) * 2 = 24.9. A Value at or below Start gives 0.
        /// </summary>
        public double TotalSPsInThisRange(double Value)
        {
            if (Value > Start && Value <= End)
            {
                return ((Value - Start) * NumberOfSPs);
            }
            else if (Value > End)
            {
                return ((End + .01 - Start) * NumberOfSPs);
            }

            return 0;
        }
        
    }

    [Serializable]
    public class PlayerBuild
    {
        public int Level;
        public int XP;
        public int VetXP;
        /// <summary>
        /// Day runs from 0 to 41 within a season. IncrementDay wraps past 41 to day 0 of the next
        /// season.
        /// </summary>
        public int Day;
        public int Season;
        public int UnspentSP;
        public int UnspentTP;
        public int UnspentBT;
        public int UnspentBoosts;
        public int UnspentVetSP;
        public string GameDays;
        public string PlayerName;

        private int m_MaxGameXPPct;
        /// <summary>
        /// The setter ignores values outside 0 to 100 and keeps the old value. The constructor
        /// writes the field directly and skips this check.
        /// </summary>
        public int MaxGameXPPct
        {
            get { return m_MaxGameXPPct; }
            set { if (value >= 0 && value <= 100) { m_MaxGameXPPct = value; } }
        }
        private int m_PreSeasonTP;
        private int m_OffSeasonTP;
        private bool m_IncludeTodaysGame;
        

        /// <summary>
        /// Keyed by the SP cost per point, which equals each range's NumberOfSPs. Filled in the
        /// constructor.
        /// </summary>
        public Dictionary<int, SoftcapRange> Softcaps = new Dictionary<int, SoftcapRange>();
        /// <summary>
        /// One entry per simulated day, keyed by Utility.GetSeasonDayString(Season, Day). Most
        /// methods look up the entry for the current Season and Day and use it without a null
        /// check.
        /// </summary>
        public Dictionary<string, PlayerDay> PlayerDays = new Dictionary<string, PlayerDay>();
        /// <summary>
        /// Per-level XP amounts from xp.xml, keyed by level. The table is empty when the file is
        /// missing or unreadable, and then the daily and game XP defaults apply.
        /// </summary>
        private Dictionary<int, XPInfo> m_XPInfo = new Dictionary<int, XPInfo>();

      

        /// <summary>
        /// PlayerDays starts empty here, and IncrementDay needs at least one entry before it can
        /// run. The xp.xml load at the end can show message boxes during construction.
        /// </summary>
        public PlayerBuild(int CurrentSeason, int CurrentLevel, int CurrentXP, int CurrentSeasonDay, int MaxGameXPPct, int CurrentUnspentSP, int CurrentUnspentTP, int CurrentUnspentBT, int CurrentUnspentBoosts, int PreSeasonTP, int OffSeasonTP, bool IncludeTodaysGame, string _GameDays, int VXP, int VSP, string Name)
        {
            Season = CurrentSeason;
            Level = CurrentLevel;
            XP = CurrentXP;
            Day = CurrentSeasonDay;
            
            UnspentTP = CurrentUnspentTP;
            UnspentSP = CurrentUnspentSP;
            UnspentBT = CurrentUnspentBT;
            UnspentBoosts = CurrentUnspentBoosts;
            m_MaxGameXPPct = MaxGameXPPct;
            m_PreSeasonTP = PreSeasonTP;
            m_OffSeasonTP = OffSeasonTP;
            m_IncludeTodaysGame = IncludeTodaysGame;
            GameDays = _GameDays;
            VetXP = VXP;
            UnspentVetSP = VSP;
            PlayerName = Name;

            // Thirty tiers: the cost per point rises from 1 to 30 as the attribute value climbs,
            // and the last tier runs to 200.
            Softcaps.Add(1, new SoftcapRange(1, 0, 48.06));
            Softcaps.Add(2, new SoftcapRange(2, 48.07, 60.51));
            Softcaps.Add(3, new SoftcapRange(3, 60.52, 67.97));
            Softcaps.Add(4, new SoftcapRange(4, 67.98, 73.24));
            Softcaps.Add(5, new SoftcapRange(5, 73.25, 77.28));
            Softcaps.Add(6, new SoftcapRange(6, 77.29, 80.53));
            Softcaps.Add(7, new SoftcapRange(7, 80.54, 83.25));
            Softcaps.Add(8, new SoftcapRange(8, 83.26, 85.58));
            Softcaps.Add(9, new SoftcapRange(9, 85.59, 87.6));
            Softcaps.Add(10, new SoftcapRange(10, 87.61, 89.4));
            Softcaps.Add(11, new SoftcapRange(11, 89.41, 91.01));
            Softcaps.Add(12, new SoftcapRange(12, 91.02, 92.46));
            Softcaps.Add(13, new SoftcapRange(13, 92.47, 93.79));
            Softcaps.Add(14, new SoftcapRange(14, 93.8, 95));
            Softcaps.Add(15, new SoftcapRange(15, 95.01, 96.13));
            Softcaps.Add(16, new SoftcapRange(16, 96.14, 97.18));
            Softcaps.Add(17, new SoftcapRange(17, 97.19, 98.15));
            Softcaps.Add(18, new SoftcapRange(18, 98.16, 99.06));
            Softcaps.Add(19, new SoftcapRange(19, 99.07, 99.92));
            Softcaps.Add(20, new SoftcapRange(20, 99.93, 100.73));
            Softcaps.Add(21, new SoftcapRange(21, 100.74, 101.5));
            Softcaps.Add(22, new SoftcapRange(22, 101.51, 102.23));
            Softcaps.Add(23, new SoftcapRange(23, 102.24, 102.92));
            Softcaps.Add(24, new SoftcapRange(24, 102.93, 103.58));
            Softcaps.Add(25, new SoftcapRange(25, 103.59, 104.21));
            Softcaps.Add(26, new SoftcapRange(26, 104.22, 104.81));
            Softcaps.Add(27, new SoftcapRange(27, 104.82, 105.39));
            Softcaps.Add(28, new SoftcapRange(28, 105.4, 105.94));
            Softcaps.Add(29, new SoftcapRange(29, 105.95, 106.47));
            Softcaps.Add(30, new SoftcapRange(30, 106.48, 200));

            LoadXPInfo();
        }

        private void LoadXPInfo()
        {
            // The file is looked for beside the executable, not in the working directory.
            string ExeDir = Path.GetDirectoryName(Application.ExecutablePath) +"\\";
            if (File.Exists(ExeDir + "xp.xml"))
            {
                try
                {
                    XmlDocument XPFile = new XmlDocument();
                    XPFile.Load(ExeDir + "xp.xml");

                    // Walks the document's top-level nodes and reads their XP children. Inside
                    // each XP element, LVL sets the level, GXP sets the game XP, and any other
                    // child sets the daily XP.
                    foreach (XmlNode Info in XPFile)
                    {
                        foreach (XmlNode Lvl in Info.ChildNodes)
                        {
                            if (Lvl.Name == "XP")
                            {
                                int LVL = 0;
                                int GXP = 0;
                                int DailyXP = 0;
                                foreach (XmlNode data in Lvl.ChildNodes)
                                {
                                    // A value that fails int.Parse is reported and leaves its
                                    // field at 0, which keeps the whole row out through the check
                                    // below.
                                    try
                                    {
                                        if (data.Name == "LVL")
                                        {
                                            LVL = int.Parse(data.InnerText);
                                        }
                                        else if (data.Name == "GXP")
                                        {
                                            GXP = int.Parse(data.InnerText);
                                        }
                                        else
                                        {
                                            DailyXP = int.Parse(data.InnerText);
                                        }
                                    }
                                    catch (Exception exp)
                                    {
                                        MessageBox.Show(string.Format("Error importing XP information line.  Bad value '{0}'.  Error message {1}", data.InnerText, exp.Message));
                                    }
                                }
                                // Rows with any missing or non-positive value are skipped. A
                                // second row for the same LVL makes Add throw; the outer catch
                                // reports it, and rows read before it stay in the table.
                                if (LVL > 0 && GXP > 0 && DailyXP > 0)
                                {
                                    m_XPInfo.Add(LVL, new XPInfo(GXP, DailyXP));
                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    Utility.ShowErrorMesssage(ex, "Unable read the required file 'xp.xml'.  Please download a new copy of this file.  If you have edited it manually, please restore an original copy.");
                }

            }
            else
            {
                Utility.ShowWarningMessage("Unable to locate required file 'xp.xml'.  Please make sure this file exists with the application exe file.  The application will not run properly without it.", "File Not Found");
            }
        }

        /// <summary>
        /// Floors 75 * e^(-0.038 * (SkillAmount - 1)) and never returns less than 1. SkillAmount 1
        /// gives 75, and SkillAmount 50 gives floor(75 * 0.155) = 11.
        /// </summary>
        public static int GetTrainingPercent(double SkillAmount)
        {
            int iPercent = (int)Math.Floor(75 * Math.Exp(-.038 * (SkillAmount - 1)));
            if (iPercent < 1)
            {
                iPercent = 1;
            }
            return iPercent;
        }

        public PlayerDay GetPlayerDay(string SeasonDay)
        {

            if (PlayerDays.ContainsKey(SeasonDay))
            {
                return PlayerDays[SeasonDay];
            }

            return null;
        }

        /// <summary>
        /// SeasonDay must already exist in PlayerDays. The curve is read at CurrentAmount - 1 and
        /// scaled by PercentageIncrease as a percent: amount 51 gives GetTrainingPercent(50) = 11,
        /// and an increase of 200 then adds 22 to the bar. Returns false when the day does not hold
        /// the attribute.
        /// </summary>
        public bool TrainAttribute(string SeasonDay, string Attr, double PercentageIncrease)
        {
            PlayerDay Day = GetPlayerDay(SeasonDay);

            if (Day.RunningBuildTotals.ContainsKey(Attr))
            {
                int PercentagePerPct = GetTrainingPercent(Day.RunningBuildTotals[Attr].CurrentAmount - 1);
                double PercentageToAdd = PercentagePerPct * (PercentageIncrease / 100.0);

                // The TrainingBarPct setter turns a bar of 100 or more into one more attribute
                // point.
                Day.RunningBuildTotals[Attr].TrainingBarPct += (int)Math.Round(PercentageToAdd, 0);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the curve at the attribute's current amount. Returns 0 when the attribute is not
        /// on that day.
        /// </summary>
        public int ApproxTrainPercentage(string SeasonDay, string Attr)
        {
            PlayerDay Day = GetPlayerDay(SeasonDay);
            if (Day.RunningBuildTotals.ContainsKey(Attr))
            {
                return GetTrainingPercent(Day.RunningBuildTotals[Attr].CurrentAmount);
            }

            return 0;
        }
            

        /// <summary>
        /// Buys whole attribute points one at a time and re-reads the cost after each, because a
        /// point can cross into a dearer tier; returns the SPs left over. At 47.5 with 5 SPs, one
        /// point costs 1 (to 48.5) and two more cost 2 each (to 49.5 and 50.5), leaving 0. "special
        /// abilities" takes all the SPs and returns 0, and any other unknown attribute returns
        /// SkillPoints unchanged.
        /// </summary>
        public int AddSkillPoints(string SeasonDay, string Attr, int SkillPoints)
        {
            int tempSPs = 0;
            
            PlayerDay Day = GetPlayerDay(SeasonDay);

            if (Day.RunningBuildTotals.ContainsKey(Attr))
            {
                int SPsPerPoint = GetSoftcapSkillPointsByAttrAmount(Day.RunningBuildTotals[Attr].CurrentAmount);
                // Stops as soon as the next point costs more than what remains.
                while (tempSPs <= (SkillPoints - SPsPerPoint))
                {
                    Day.RunningBuildTotals[Attr].CurrentAmount += 1;
                    tempSPs += SPsPerPoint;
                    SPsPerPoint = GetSoftcapSkillPointsByAttrAmount(Day.RunningBuildTotals[Attr].CurrentAmount);
                }
            }
            else if (Attr.ToLower() == ("special abilities"))
            {
                tempSPs = SkillPoints;
            }
            

            return (SkillPoints - tempSPs);
        }

        /// <summary>
        /// The ranges do not overlap, so the first match is the only one. A value that falls in no
        /// range costs 1.
        /// </summary>
        public int GetSoftcapSkillPointsByAttrAmount(double CurrentSkillAmount)
        {
            foreach (KeyValuePair<int, SoftcapRange> kvpsc in Softcaps)
            {
                if (kvpsc.Value.InRange(CurrentSkillAmount))
                {
                    return kvpsc.Key;
                }
            }
            return 1;
        }

        /// <summary>
        /// For every attribute on that day, adds each tier's share from
        /// SoftcapRange.TotalSPsInThisRange. The result is the SP cost of reaching each current
        /// amount from 0, rounded to two places.
        /// </summary>
        public double TotalSkillPointsInBuild(string SeasonDay)
        {
            double TotalSPs = 0;
            PlayerDay Day = GetPlayerDay(SeasonDay);
            foreach (KeyValuePair<string, GLBAttribute> kvp in Day.RunningBuildTotals)
            {
                foreach (KeyValuePair<int, SoftcapRange> kvpsc in Softcaps)
                {
                    TotalSPs += kvpsc.Value.TotalSPsInThisRange(kvp.Value.CurrentAmount);
                }

            }

            return Math.Round(TotalSPs, 2);
        }

        /// <summary>
        /// All three Spend methods add their argument, so a negative amount spends and a positive
        /// one gives points back, as RestartCurrentDay does.
        /// </summary>
        public void SpendTrainingPoints(int Amount)
        {
            UnspentTP += Amount;
        }

        public void SpendSkillPoints(int Amount)
        {
            UnspentSP += Amount;
        }

        public void SpendBonusTokens(int Amount)
        {
            UnspentBT += Amount;
        }
        
        /// <summary>
        /// The order matters: IncrementDay creates the next day's entry first, and AddNightlyXP
        /// then records that night's XP on it. Returns the new day's key.
        /// </summary>
        public string NightlyProcessing()
        {
            IncrementDay();
            AddNightlyXP();

            return Utility.GetSeasonDayString(Season, Day);
        }

        /// <summary>
        /// Undoes the current day: subtracts what its PlayerDay recorded from the running totals,
        /// removes the entry and steps Day back. With GoBackOneDay false, the day is rebuilt
        /// straight after, and nightly XP is added again unless only one day is left. The current
        /// day must exist.
        /// </summary>
        public void RestartCurrentDay(bool GoBackOneDay)
        {
            string SeasonDay = Utility.GetSeasonDayString(Season, Day);
            PlayerDay pd = GetPlayerDay(SeasonDay);

            UnspentBoosts += pd.BoostsUsed;
            // Each boost raised the level by one, so the level drops by the number of boosts used.
            Level -= pd.BoostsUsed;
            pd.BoostsUsed = 0;

            SpendTrainingPoints(pd.TPSpent);
            pd.TPSpent = 0;

            SpendSkillPoints(-pd.SPEarned);
            SpendSkillPoints(pd.SPSpent);
            pd.SPSpent = 0;

            SpendBonusTokens(pd.BTSpent);
            SpendBonusTokens(-pd.BTEarned);
            pd.BTSpent = 0;


            XP -= pd.DailyXP;
            XP -= pd.GameXP;

            // A level-up during the day left XP reduced by 1000, so a negative result takes one
            // level back. XP 20 minus 25 daily XP gives -5, so the level drops by one and XP
            // becomes 995.
            if (XP < 0)
            {
                Level -= 1;
                XP = 1000 + XP;
            }

            VetXP -= pd.DailyVetXP;
            // Same wrap as XP but without changing the level. The veteran SP that day granted is
            // removed below.
            if (VetXP < 0)
            {
                VetXP = 1000 - Math.Abs(VetXP);
            }

            UnspentVetSP -= pd.VetSPEarned;
            UnspentTP -= pd.TPEarned;
            UnspentBoosts -= pd.BoostsEarned;

            PlayerDays.Remove(SeasonDay);
            Day--;

            // Stepping back from day 0 lands on day 41, the last day of the previous season.
            if (Day < 0)
            {
                Day = 41;
                Season--;
            }

            if (!GoBackOneDay)
            {
                // With a single day left, only the day change is made. Otherwise the rebuilt day
                // also gets its nightly XP again.
                if (PlayerDays.Count == 1)
                {
                    IncrementDay();
                }
                else
                {
                    IncrementDay();
                    AddNightlyXP();
                }
            }
        }

        /// <summary>
        /// Creates the PlayerDay for the day after the current one, with attributes copied from the
        /// current day so later changes to the new day leave the old one unchanged. PlayerDays must
        /// hold at least one entry.
        /// </summary>
        private void IncrementDay() 
        {
            PlayerDay pd = GetPlayerDay(Utility.GetSeasonDayString(Season, Day));

            if (pd == null) //Day variable is not included in PlayerDays List
            {
               // When the current key is missing, the first entry enumerated becomes the base, and
               // the new day is placed in season 1 with nothing earned.
               foreach (KeyValuePair<string, PlayerDay> kvp in PlayerDays)
               {
                   pd = kvp.Value;
                   break;
               }
               Day = pd.Day;
               Season= 1;
               
                PlayerDay nextDay = new PlayerDay(0, 0, Day, Season, 0, 0, 0,0,pd.GetCopyOfRunningBuildTotals());
                PlayerDays.Add(Utility.GetSeasonDayString(Season, Day), nextDay);
            }
            else
            {
                Day++;

                // A normal day gives 2 TP. Moving past day 41 starts the next season at day 0 with
                // the pre-season TP and 3 boosts, and reaching day 41 gives the off-season TP
                // instead.
                int TPToAdd = 2;
                int BTToAdd = 0;
                if (Day > 41)
                {
                    Season++;
                    Day = 0;
                    TPToAdd = m_PreSeasonTP;
                    BTToAdd = 3;
                }
                else if (Day == 41)
                {
                    TPToAdd = m_OffSeasonTP;
                }

                // These amounts go onto the running totals and into the new PlayerDay as TPEarned
                // and BoostsEarned, which RestartCurrentDay subtracts to undo them.
                UnspentTP += TPToAdd;
                UnspentBoosts += BTToAdd;


                PlayerDay nextDay = new PlayerDay(0, 0, Day, Season, TPToAdd, 0,0, BTToAdd,pd.GetCopyOfRunningBuildTotals());
                PlayerDays.Add(Utility.GetSeasonDayString(Season, Day), nextDay);
            }

            
        }

        /// <summary>
        /// Only days 1 to 40 earn nightly XP; day 0 and day 41 earn none.
        /// </summary>
        private void AddNightlyXP()
        {
            if (Day > 0 && Day < 41)
            {
                // 25 is used when xp.xml has no row for the current level.
                int DailyXP = 25;

                PlayerDay pd = GetPlayerDay(Utility.GetSeasonDayString(Season, Day));

                if (m_XPInfo.ContainsKey(Level))
                {
                    DailyXP = m_XPInfo[Level].DailyXP;
                }

                pd.DailyXP = DailyXP;

                XP += DailyXP;

                // A single call takes off at most 1000 XP and gains at most one level.
                if (XP >= 1000)
                {
                    XP -= 1000;
                    LevelUp(pd);
                }


                // Veteran XP uses the level after any level-up just made: none up to level 24,
                // then 125, 150, 175 and 200 from levels 25, 30, 35 and 40 upward.
                int DailyVXP = 0;
                
                if (Level <= 24) { DailyVXP = 0; }
                else if (Level < 30) { DailyVXP = 125; }
                else if (Level < 35) { DailyVXP = 150; }
                else if (Level < 40) { DailyVXP = 175; }
                else { DailyVXP = 200; }

                VetXP += DailyVXP;

                pd.DailyVetXP = DailyVXP;

                // Each 1000 veteran XP becomes one veteran SP, at most one per night.
                if ((VetXP - 1000) >= 0)
                {
                    VetXP -= 1000;
                    UnspentVetSP += 1;
                    pd.VetSPEarned += 1;
                }
               
            }
        }

        /// <summary>
        /// Adds game XP only on a game day, and the GameXP == 0 check keeps a second call from
        /// adding it again. The amount is MaxGameXPPct percent of the level's GameMaxXP, or of 100
        /// when the table has no row: 80 percent of 250 is 200.
        /// </summary>
        public void ProcessGame()
        {
            PlayerDay pd = GetPlayerDay(Utility.GetSeasonDayString(Season, Day));
            if (pd.GameXP == 0 && Utility.GameToday(Day, GameDays))
            {
                double percent = m_MaxGameXPPct / 100.0;
                int GameXP = (int)Math.Round(100 * percent, 0);
                if (m_XPInfo.ContainsKey(Level))
                {
                    GameXP = (int)Math.Round(m_XPInfo[Level].GameMaxXP * percent, 0);
                }

                pd.GameXP = GameXP;
                XP += GameXP;

                if (XP >= 1000)
                {
                    XP -= 1000;
                    LevelUp(pd);
                }
            }
        }

        /// <summary>
        /// Spends one boost for an immediate level and records it in BoostsUsed so
        /// RestartCurrentDay can reverse it. Returns false when no boosts are left.
        /// </summary>
        public bool Boost()
        {
            if (UnspentBoosts > 0)
            {
                PlayerDay pd = GetPlayerDay(Utility.GetSeasonDayString(Season, Day));
                UnspentBoosts--;
                pd.BoostsUsed++;

                LevelUp(pd);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Called by AddNightlyXP, ProcessGame and Boost. The level bonus is worked out from the
        /// new level, and the 5 SPs go both to the running total and to the day's SPEarned so they
        /// can be undone.
        /// </summary>
        private void LevelUp(PlayerDay pd)
        {
            Level++;
            pd.ProcessLevelBonus(Level);
            // Reaching level 25 sets both veteran SP counts to 2 rather than adding to them.
            if (Level == 25)
            {
                pd.VetSPEarned = 2;
                UnspentVetSP = 2;
            }


            UnspentSP += 5;
            pd.SPEarned += 5;
        }
    }

    /// <summary>
    /// Lets a build file name only the types a saved PlayerBuild holds: this program's own types,
    /// primitives, strings and the generic collections around them. Any other type stops the load.
    /// </summary>
    public class PlayerBuildBinder : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Resolves the name in the assembly the stream gives. A name that cannot be loaded is
        /// refused the same way as a type outside the list.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type t = Type.GetType(typeName + ", " + assemblyName);
            if (t == null || !Allowed(t))
            {
                throw new System.Runtime.Serialization.SerializationException(string.Format("A build file can't hold the type {0}.", typeName));
            }
            return t;
        }

        /// <summary>
        /// Arrays are checked by element type; generic types are checked by each argument and then
        /// by their open definition. Dictionary&lt;string, PlayerDay&gt; passes because string is
        /// allowed, PlayerDay is in this assembly, and Dictionary&lt;,&gt; sits in
        /// System.Collections.Generic in the same assembly as string.
        /// </summary>
        private static bool Allowed(Type t)
        {
            if (t.IsArray)
            {
                return Allowed(t.GetElementType());
            }
            if (t.IsGenericType)
            {
                foreach (Type a in t.GetGenericArguments())
                {
                    if (!Allowed(a)) return false;
                }
                t = t.GetGenericTypeDefinition();
            }
            return t.Assembly == typeof(PlayerBuild).Assembly || t.IsPrimitive || t == typeof(string)
                || (t.Assembly == typeof(string).Assembly && t.Namespace == "System.Collections.Generic");
        }
    }

    /// <summary>
    /// One attribute's value and its training bar, with a type that decides its share of level-up
    /// bonuses.
    /// </summary>
    [Serializable]
    public class GLBAttribute
    {
        private int m_TrainingBarPct;

        public string AttributeName;

        public double CurrentAmount;
        public enum AttributeType {atNone, atPrimary, atSecondary} ;

        public AttributeType attributeType;

        public GLBAttribute(string name, double Amount, int CurrentTrainingBarPct, AttributeType atType)
        {
            attributeType = atType;
            AttributeName = name;
            CurrentAmount = Amount;
            
            m_TrainingBarPct = CurrentTrainingBarPct;
        }

        public string GetAttributeAmountForDisplay()
        {
            return Math.Round(CurrentAmount, 2).ToString();
        }

        /// <summary>
        /// The setter rolls over at most once per assignment: setting 130 adds 1 to CurrentAmount
        /// and leaves 30, while setting 230 leaves 130. The constructor writes the field directly
        /// and does no rollover.
        /// </summary>
        public int TrainingBarPct
        {
            get { return m_TrainingBarPct; }
            set { m_TrainingBarPct = value; if (m_TrainingBarPct >= 100) { CurrentAmount += 1; m_TrainingBarPct = m_TrainingBarPct - 100; } }
        }
    }

    /// <summary>
    /// Season, day, level and XP for one point in time. The LevelXP setter carries 1000 or more
    /// into one level.
    /// </summary>
    [Serializable]
    public class PlayerData
    {
        public int Season;
        public int Day;
        public int Level;
        public int VSP;
        public int VXP;

        private int m_LevelXP;
        public int LevelXP
        {
            get { return m_LevelXP; }
            set
            {
                // Only one level is carried per set: 1200 raises Level by one and stores 200. The
                // constructor stores its XP without this carry.
                if ((value - 1000) >= 0) { m_LevelXP = value - 1000; Level += 1; }
                else { m_LevelXP = value; }
            }
        }

        public PlayerData(int _Season, int _Day, int _LevelXP, int _Level, int _VXP)
        {
            Season = _Season;
            Day = _Day;
            Level = _Level;
            m_LevelXP = _LevelXP;
            VXP = _VXP;
        }

        /// <summary>
        /// Same veteran XP steps as PlayerBuild.AddNightlyXP: 0 below level 25, then 125, 150, 175
        /// and 200.
        /// </summary>
        public int DailyVXPEarned()
        {
            if (Level < 25) { return 0; }
            else if (Level < 30) { return 125; }
            else if (Level < 35) { return 150; }
            else if (Level < 40) { return 175; }
            else { return 200; }
        }

    }

    /// <summary>
    /// What one day changed: XP gained, points earned and spent, and the attribute totals as they
    /// stand on that day. PlayerBuild.RestartCurrentDay reads these amounts to undo the day.
    /// </summary>
    [Serializable]
    public class PlayerDay
    {
        public int Season;
        public int Day;
        public int GameXP;
        public int DailyXP;
        public int DailyVetXP;
        public int VetSPEarned;
        public int VetSPSpent;
        public int TPEarned;
        public int SPEarned;
        public int BTEarned;
        public int BoostsEarned;
        public int SPSpent;
        public int TPSpent;
        public int BTSpent;
        public int BoostsUsed;
        /// <summary>
        /// The dictionary passed in is kept rather than copied, so each day needs its own copy,
        /// which IncrementDay supplies.
        /// </summary>
        public Dictionary<string, GLBAttribute> RunningBuildTotals;

        /// <summary>
        /// Counts of primary and secondary attributes, fixed at construction and used to split the
        /// level bonus.
        /// </summary>
        private int m_NumPrimaries;
        private int m_NumSecondaries;
        public PlayerDay(int _GameXP,int _DailyXP, int _Day, int _Season, int _TPEarned, int _SPEarned, int _VetSPEarned, int _BoostsEarned, Dictionary<string, GLBAttribute> StartingAttributes)
        {

            VetSPEarned = _VetSPEarned;
            Day = _Day;
            GameXP = _GameXP;
            DailyXP = _DailyXP;
            Season = _Season;
            TPEarned = _TPEarned;
            SPEarned = _SPEarned;
            BoostsEarned = _BoostsEarned;
            RunningBuildTotals = StartingAttributes;
            

            foreach (KeyValuePair<string, GLBAttribute> a in RunningBuildTotals)
            {
                switch (a.Value.attributeType)
                {
                    case (GLBAttribute.AttributeType.atPrimary):
                        m_NumPrimaries++;
                        break;
                    case (GLBAttribute.AttributeType.atSecondary):
                        m_NumSecondaries++;
                        break;
                }
            }
            // Clamped to at least 1 so ProcessLevelBonus never divides by zero when one type is
            // absent.
            if (m_NumPrimaries < 1) { m_NumPrimaries = 1; }
            if (m_NumSecondaries < 1) { m_NumSecondaries = 1; }
        }

        /// <summary>
        /// Shares 2 points among primaries and 1 among secondaries, each multiplied by 0.75 for
        /// every started band of 8 levels above 22, capped at 3 bands from level 46 up. Level 30
        /// gives 0.75, so 3 primaries get 0.5 each and 2 secondaries get 0.38 each (0.375 rounded).
        /// Levels up to 22 get the full amounts, and atNone attributes get nothing.
        /// </summary>
        public void ProcessLevelBonus(int NextPlayerLevel)
        {
            int LevelPlus = NextPlayerLevel - 22;
            if (LevelPlus < 0) { LevelPlus = 0; }
            if (LevelPlus > 24) { LevelPlus = 24; }

            double LevelFactor = Math.Ceiling(LevelPlus / 8.0);
            double PercentModifierPerSkill = Math.Pow(.75, LevelFactor);

            foreach (KeyValuePair<string, GLBAttribute> a in RunningBuildTotals)
            {
                switch (a.Value.attributeType)
                {
                    case (GLBAttribute.AttributeType.atPrimary):
                        a.Value.CurrentAmount += Math.Round(2 * PercentModifierPerSkill / m_NumPrimaries, 2);
                        break;
                    case (GLBAttribute.AttributeType.atSecondary):
                        a.Value.CurrentAmount += Math.Round(1 * PercentModifierPerSkill / m_NumSecondaries, 2);
                        break;
                }
            }

        }

        /// <summary>
        /// Builds new GLBAttribute objects, so changes to the copy leave this day's attributes
        /// untouched.
        /// </summary>
        public Dictionary<string, GLBAttribute> GetCopyOfRunningBuildTotals()
        {
            Dictionary<string, GLBAttribute> CopyOfAttributes = new Dictionary<string, GLBAttribute>();
            
            foreach (KeyValuePair<string, GLBAttribute> a in RunningBuildTotals)
            {
                GLBAttribute Attribute = new GLBAttribute(a.Key, a.Value.CurrentAmount, a.Value.TrainingBarPct, a.Value.attributeType);
                CopyOfAttributes.Add(a.Key, Attribute);
            }
            
            return CopyOfAttributes;
        }
    }
}
