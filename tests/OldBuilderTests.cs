/*
 * Checks the older model classes directly, without a window. It covers training cost and gain from
 * TrainingSessionFactory, the per-day tallies of PlayerDay, how Player.RunPlayerModel resets its
 * state on a second run, and the game-day rule of Utilities.GameToday. Only the factory test goes
 * through Ui.Run, so only it runs in a child process whose working folder is the output folder.
 */
using System.Collections.Generic;
using Builder;
using OldBuilder;
using Xunit;

namespace Tests
{
    public class OldBuilderTests
    {
        [Fact]
        public void SessionsComeFromTheShippedTable()
        {
            Ui.Run(() =>
            {
                TrainingSessionFactory factory = new TrainingSessionFactory();

                // A normal session on strength 50 costs 2 TP and trains 11; passing true as the
                // last argument raises that to 12.
                TrainingSession normal = factory.DoNormal(GLBAttributeEnum.Str, 50f, false);
                Assert.Equal(2, normal.TPCost);
                Assert.Equal(11, normal.TrainedAttribute[GLBAttributeEnum.Str]);
                Assert.Equal(12, factory.DoNormal(GLBAttributeEnum.Str, 50f, true).TrainedAttribute[GLBAttributeEnum.Str]);

                // An intense session costs 5 TP and trains two attributes at once: strength at 50
                // gets 14 and blocking at 8 gets 71.
                TrainingSession intense = factory.DoIntense(GLBAttributeEnum.Str, 50f, GLBAttributeEnum.Blk, 8f);
                Assert.Equal(5, intense.TPCost);
                Assert.Equal(14, intense.TrainedAttribute[GLBAttributeEnum.Str]);
                Assert.Equal(71, intense.TrainedAttribute[GLBAttributeEnum.Blk]);

                Assert.Equal(4, factory.DoNormal(GLBAttributeEnum.Spd, 120f, false).TrainedAttribute[GLBAttributeEnum.Spd]);
            });
        }

        [Fact]
        public void DayTalliesTrainingAndSkillPoints()
        {
            // TPSpent sums the sessions' TPCost (5 + 2 = 7), and SPSpent sums the points given to
            // each attribute (3 + 2 + 4 = 9).
            OldBuilder.PlayerDay day = new OldBuilder.PlayerDay();
            day.m_Trainings.Add(new TrainingSession { TPCost = 5 });
            day.m_Trainings.Add(new TrainingSession { TPCost = 2 });
            day.IncrementSkillPoints(GLBAttributeEnum.Str, 3);
            day.IncrementSkillPoints(GLBAttributeEnum.Str, 2);
            day.IncrementSkillPoints(GLBAttributeEnum.Spd, 4);

            Assert.Equal(7, day.TPSpent());
            Assert.Equal(9, day.SPSpent());

            // Taking away all 5 strength points removes the key instead of leaving a zero, and the
            // total drops to 4.
            day.DecrementSkillPoints(GLBAttributeEnum.Str, 5);
            Assert.False(day.m_SkillPointsSpent.ContainsKey(GLBAttributeEnum.Str));
            Assert.Equal(4, day.SPSpent());
        }

        [Fact]
        public void SecondRunRestoresStartingAttributes()
        {
            Dictionary<GLBAttributeEnum, GLBAttribute> attrs = new Dictionary<GLBAttributeEnum, GLBAttribute>();
            attrs.Add(GLBAttributeEnum.Str, new GLBAttribute("strength", 40.5, 30, GLBAttribute.AttributeType.atPrimary));
            Player player = new Player(10, 1, 5, 100, "Odd Days", false, 7, 3, 200, 2, 10, attrs, new Dictionary<int, XPInfo>());
            player.RunPlayerModel();
            // Between the two runs the strength value and the day list are changed, and the second
            // run must undo both.
            player.m_Attributes[GLBAttributeEnum.Str].CurrentAmount = 60;
            player.m_Player.Add("01 - 06", new OldBuilder.PlayerDay());

            player.RunPlayerModel();

            // The dictionary passed to the constructor still holds its single entry, and strength
            // is back to 40.5 with its 30 bar and primary type instead of the edited 60.
            Assert.Single(attrs);
            Assert.Empty(player.m_Player);
            GLBAttribute str = player.m_Attributes[GLBAttributeEnum.Str];
            Assert.Equal(40.5, str.CurrentAmount);
            Assert.Equal(30, str.TrainingBarPct);
            Assert.Equal(GLBAttribute.AttributeType.atPrimary, str.attributeType);
        }

        [Fact]
        public void GameTodayMatchesParityUpToDay32()
        {
            // Day 31 counts as an odd game day but 33 does not, although it is odd; "Sundays"
            // gives false for day 3.
            Assert.True(OldBuilder.Utilities.GameToday(31, "Odd Days"));
            Assert.False(OldBuilder.Utilities.GameToday(33, "Odd Days"));
            Assert.False(OldBuilder.Utilities.GameToday(4, "Odd Days"));
            Assert.True(OldBuilder.Utilities.GameToday(32, "Even Days"));
            Assert.False(OldBuilder.Utilities.GameToday(3, "Sundays"));
        }
    }
}
