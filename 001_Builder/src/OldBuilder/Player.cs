/*
 * Tracks a player's progress as per-day records plus running totals of level, XP, skill points,
 * training points and bonus tokens, starting from the values passed to the constructor. The
 * constructor also keeps a snapshot of those starting values. When a run begins while day records
 * already exist, the attribute dictionary and totals are rebuilt from that snapshot. Each
 * PlayerDay holds one day's gains, its training sessions and the skill points spent per attribute,
 * and it totals the training and skill point costs on request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Builder;
using System.IO;

namespace OldBuilder
{
    /// <summary>
    /// One day's record. Training point and skill point spending are summed from its sessions and
    /// its per-attribute dictionary on demand rather than stored as totals.
    /// </summary>
    public class PlayerDay
    {
        public int GameXP;
        public int DailyXP;
        public List<TrainingSession> m_Trainings = new List<TrainingSession>();
        public int GainedSPs;
        public Dictionary<GLBAttributeEnum, int> m_SkillPointsSpent = new Dictionary<GLBAttributeEnum, int>();
        /// <summary>
        /// Each day starts with two training points gained unless a caller sets another value.
        /// </summary>
        public int GainedTPs = 2;
        public int GainedBonusTokens;

        /// <summary>
        /// Adds the TPCost of every session in m_Trainings, so a day with no sessions gives 0.
        /// </summary>
        public int TPSpent()
        {
            int Ret = 0;
            foreach (TrainingSession ts in this.m_Trainings)
            {
                Ret += ts.TPCost;
            }
            return Ret;
        }

        public int SPSpent()
        {
            int Ret = 0;
            foreach (KeyValuePair<GLBAttributeEnum, int> kv in this.m_SkillPointsSpent)
            {
                Ret += kv.Value;
            }
            return Ret;
        }

        /// <summary>
        /// The first spend on an attribute creates its entry and later spends add to it, so SPSpent
        /// sees one entry per attribute.
        /// </summary>
        public void IncrementSkillPoints(GLBAttributeEnum skill, int Amount)
        {
            if (this.m_SkillPointsSpent.ContainsKey(skill))
            {
                this.m_SkillPointsSpent[skill] += Amount;
            }
            else
            {
                this.m_SkillPointsSpent.Add(skill, Amount);
            }
        }

        /// <summary>
        /// An attribute with no entry is left alone, and an entry that reaches zero or below is
        /// removed; for example, 3 spent minus 5 gives -2, and the key disappears rather than
        /// holding a negative count.
        /// </summary>
        public void DecrementSkillPoints(GLBAttributeEnum skill, int Amount)
        {
            if (this.m_SkillPointsSpent.ContainsKey(skill))
            {
                this.m_SkillPointsSpent[skill] -= Amount;
                if (this.m_SkillPointsSpent[skill] <= 0)
                {
                    this.m_SkillPointsSpent.Remove(skill);
                }
            }
        }

    }

    public class Player
    {

        /// <summary>
        /// Snapshot of the constructor arguments, read by ResetToInitial to put the player back
        /// where it started.
        /// </summary>
        private class PlayerStartingValues
        {

            private Dictionary<GLBAttributeEnum, GLBAttribute> m_StartingAttributes;
            public int StartingLevelXP;
            public int StartingLevel;
            public int StartingSPs;
            public int StartingTPs;
            public int StartingSeason;
            public int StartingDay;

            public PlayerStartingValues(Dictionary<GLBAttributeEnum, GLBAttribute> Attrs)
            {
                m_StartingAttributes = Copy(Attrs);
            }

            public Dictionary<GLBAttributeEnum, GLBAttribute> GetCopyOfStartingAttributes()
            {
                return Copy(m_StartingAttributes);
            }

            /// <summary>
            /// Rebuilds every entry as a new GLBAttribute from its name, current amount, training
            /// bar percent and type, so the snapshot and each copy it hands out hold distinct
            /// objects.
            /// </summary>
            private static Dictionary<GLBAttributeEnum, GLBAttribute> Copy(Dictionary<GLBAttributeEnum, GLBAttribute> Attrs)
            {
                Dictionary<GLBAttributeEnum, GLBAttribute> Ret = new Dictionary<GLBAttributeEnum, GLBAttribute>();
                foreach (KeyValuePair<GLBAttributeEnum, GLBAttribute> a in Attrs)
                {
                    Ret.Add(a.Key, new GLBAttribute(a.Value.AttributeName, a.Value.CurrentAmount, a.Value.TrainingBarPct, a.Value.attributeType));
                }
                return Ret;
            }

        }

        /// <summary>
        /// Per-day records keyed by a string; a non-empty dictionary is what makes RunPlayerModel
        /// reset the player.
        /// </summary>
        public Dictionary<string, PlayerDay> m_Player = new Dictionary<string, PlayerDay>();
        private PlayerStartingValues m_psv = null;

        private Dictionary<int, XPInfo> m_XPData = null;
        public Dictionary<GLBAttributeEnum, GLBAttribute> m_Attributes = null;
        private int m_LevelXP = 0;
        private int m_Level = 0;
        private int m_TotalSPs = 0;
        private int m_TotalTPs = 0;
        private int m_TotalBonusTokens = 0;
        private int m_Season = 0;
        private int m_Day = 0;
        private int m_EndSeason;
        private int m_EndDay;
        private float m_MaxGameXPMultiplier = 0;
        private string m_GamesOn = "";
        private bool m_IncludeTodaysGames;

        public Player(int StartingSPs, int StartingSeason, int StartingDay, int MaxGameXPPct, string GamesOn, bool IncludeTodaysGame,
            int StartingTPs, int StartingLevel, int StartingLevelXP, int EndSeason, int EndDay, Dictionary<GLBAttributeEnum, GLBAttribute> StartingAttributes,
            Dictionary<int, XPInfo> XPDataToUse)
        {
            m_Attributes = new Dictionary<GLBAttributeEnum, GLBAttribute>(StartingAttributes);
            m_XPData = XPDataToUse;
            m_GamesOn = GamesOn;
            m_IncludeTodaysGames = IncludeTodaysGame;
            this.m_EndSeason = EndSeason;
            this.m_EndDay = EndDay;
            m_TotalSPs = StartingSPs;
            m_TotalTPs = StartingTPs;
            m_Level = StartingLevel;
            m_LevelXP = StartingLevelXP;
            m_Season = StartingSeason;
            m_Day = StartingDay;
            // Float division turns a percent into a multiplier, so 75 becomes 0.75, whereas
            // dividing by the integer 100 would give 0.
            this.m_MaxGameXPMultiplier = MaxGameXPPct / 100f;
            // Records the same starting values in the snapshot so ResetToInitial can restore them
            // after a run has changed the live fields.
            this.m_psv = new PlayerStartingValues(StartingAttributes);
            this.m_psv.StartingDay = StartingDay;
            this.m_psv.StartingLevel = StartingLevel;
            this.m_psv.StartingLevelXP = StartingLevelXP;
            this.m_psv.StartingSeason = StartingSeason;
            this.m_psv.StartingSPs = StartingSPs;
            this.m_psv.StartingTPs = StartingTPs;
        }

        /// <summary>
        /// On a player with no day records nothing happens; otherwise the day records, attributes
        /// and totals return to the starting snapshot.
        /// </summary>
        public void RunPlayerModel()
        {
            if (this.m_Player.Count > 0)
            {
                this.ResetToInitial();
            }
        }

        private void ResetToInitial()
        {
            this.m_Player.Clear();
            // The field holds its own dictionary, so the caller's StartingAttributes stay filled.
            this.m_Attributes.Clear();
            // Takes a fresh copy each time, so changes made during one run never reach the
            // snapshot used by the next reset.
            this.m_Attributes = this.m_psv.GetCopyOfStartingAttributes();
            this.m_TotalSPs = this.m_psv.StartingSPs;
            this.m_TotalTPs = this.m_psv.StartingTPs;
            this.m_Level = this.m_psv.StartingLevel;
            this.m_LevelXP = this.m_psv.StartingLevelXP;
            this.m_Season = this.m_psv.StartingSeason;
            this.m_Day = this.m_psv.StartingDay;
        }

        private void button2_Click_1(object sender, System.EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            using (System.IO.StreamReader file = new System.IO.StreamReader("C:\\test.txt"))
            {
                string line;
                while ((line = file.ReadLine()) != null)
                {
                    sb.Append(line);
                }
            }
        }
    }
}
