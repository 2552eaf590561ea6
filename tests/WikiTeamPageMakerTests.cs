/*
 * Feeds hand-built HTML into the page-maker form's input box, runs one of three generate handlers
 * by name, and checks the wiki markup left in the output box. Game and Player build fragments
 * shaped like schedule and roster rows, so each test only has to supply the data. The schedule
 * tests cover all three sections and pages with one section or none, the roster test covers one
 * table per unit, and the depth chart test covers roster.push script lines.
 */
using System.Windows.Forms;
using WikiTeamPageMaker;
using Xunit;

namespace Tests
{
    public class WikiTeamPageMakerTests
    {
        /// <summary>
        /// Each call uses a new form that is never shown, so no text from an earlier call carries
        /// over. The result is whatever the handler left in txtbxWikiSource.
        /// </summary>
        private static string Generate(string page, string handler)
        {
            frmWikiTeamPageMaker form = new frmWikiTeamPageMaker();
            Ui.Get<TextBox>(form, "textBox1").Text = page;
            Ui.Click(form, handler);
            return Ui.Get<TextBox>(form, "txtbxWikiSource").Text;
        }

        /// <summary>
        /// One schedule line with a date cell, an opponent link to team.pl, and a raw HTML result
        /// cell that holds a game link or a matchup link; each line ends with a newline.
        /// </summary>
        private static string Game(string date, int team, string name, string result)
        {
            return "<td class=\"schedule_date_value\">" + date + "</td><td><a href=\"/game/team.pl?team_id=" + team + "\">" + name + "</a></td><td>" + result + "</td>\n";
        }

        [Fact]
        public void ScheduleGivesRegularPlayoffAndPreseasonBoxes()
        {
            Ui.Run(() =>
            {
                // Season 5 is the selected option, so the heading and box titles must use 5, not
                // 4.
                string page = "<html><div id=\"schedule_box\"><select><option>Season 4</option><option selected>Season 5</option></select><input type=\"submit\"></div>\n"
                    + "<div class=\"schedule_content\">Regular Season\n"
                    + Game("8/1", 11, "Lions", "<a href=\"/game/game.pl?game_id=501\">W 21-7</a>")
                    + Game("8/3", 12, "Bears", "<a href=\"/game/compare_teams.pl?team1=1&team2=12\">Matchup</a>")
                    + "</div><div class=\"schedule_content\">Playoff Games\n"
                    + Game("9/9", 13, "Hawks", "<a href=\"/game/game.pl?game_id=601\">L 3-10</a>")
                    + "</div><div class=\"schedule_content\">Preseason\n"
                    + Game("7/20", 14, "Owls", "<a href=\"/game/game.pl?game_id=401\">W 7-0</a>")
                    + "</div></html>";

                string wiki = Generate(page, "btnOK_Click");

                Assert.Contains("== Season 5 Schedule ==", wiki);
                // Each box is cut from its title to the next box's title. The output order is
                // regular, preseason, then playoff, which differs from the page order of regular,
                // playoff, then preseason.
                string regular = wiki.Substring(wiki.IndexOf("|title = Regular Season 5"), wiki.IndexOf("|title = Preseason") - wiki.IndexOf("|title = Regular Season 5"));
                Assert.Contains("|date1 = 8/1", regular);
                Assert.Contains("/game/team.pl?team_id=11 Lions]", regular);
                Assert.Contains("/game/game.pl?game_id=501 W 21-7]", regular);
                Assert.Contains("|date2 = 8/3", regular);
                // A matchup link for a game not yet played keeps its whole query string, including
                // the &.
                Assert.Contains("/game/compare_teams.pl?team1=1&team2=12 Matchup]", regular);
                string preseason = wiki.Substring(wiki.IndexOf("|title = Preseason & Scrimmage"), wiki.IndexOf("{{Cta_playoff_box") - wiki.IndexOf("|title = Preseason & Scrimmage"));
                Assert.Contains("/game/team.pl?team_id=14 Owls]", preseason);
                // Playoff games must stay out of the preseason box.
                Assert.DoesNotContain("Hawks", preseason);
                string playoff = wiki.Substring(wiki.IndexOf("|title = Playoff - Season 5"));
                Assert.Contains("|date1 = 9/9", playoff);
                Assert.Contains("/game/game.pl?game_id=601 L 3-10]", playoff);
            });
        }

        [Fact]
        public void ScheduleWithOneOrNoSectionGivesWhatIsThere()
        {
            Ui.Run(() =>
            {
                string wiki = Generate("<div class=\"schedule_content\">Regular Season\n" + Game("8/1", 11, "Lions", "<a href=\"/game/game.pl?game_id=501\">W 21-7</a>") + "</div>", "btnOK_Click");
                Assert.Contains("/game/team.pl?team_id=11 Lions]", wiki);
                // With only a regular section on the page, no preseason box is made.
                Assert.DoesNotContain("Preseason", wiki);

                // With nothing to parse, only the heading is left and its season number is empty,
                // which leaves two spaces between the words.
                Assert.Equal("== Season  Schedule ==", Generate("no schedule", "btnOK_Click").Trim());
            });
        }

        /// <summary>
        /// One roster row holding a position, a linked name and five detail cells: height, weight,
        /// level, salary and contract.
        /// </summary>
        private static string Player(string position, int id, string name, int level)
        {
            return "<tr class=\"alternating_color1\"><td class=\"player_position\"><div class=\"position\">" + position + "</div></td>"
                + "<td class=\"player_name\"><a href=\"/game/player.pl?player_id=" + id + "\">" + name + "</a></td>"
                + "<td class=\"player_height\">6'2\"</td><td class=\"player_weight\">210</td><td class=\"player_level\">" + level + "</td>"
                + "<td class=\"player_salary\">$5,000</td><td class=\"player_contract\">2 seasons</td></tr>\n";
        }

        [Fact]
        public void RosterGivesOneTableForEachUnit()
        {
            Ui.Run(() =>
            {
                string header = "<table><tr class=\"nonalternating_color\"><td>Pos</td><td>Name</td></tr>\n";
                string page = "<h2>Offense Roster</h2>" + header + Player("QB", 77, "Al Arm", 12) + Player("QB", 78, "Bo Back", 9)
                    + "<h2>Defense Roster</h2>" + header + Player("LB", 80, "Cy Crush", 15)
                    + "<h2>Kicker Roster</h2>" + header + Player("K", 90, "Di Foot", 5) + "</table>";

                string wiki = Generate(page, "button1_Click");

                string offense = wiki.Substring(wiki.IndexOf("'''Offense'''"), wiki.IndexOf("'''Defense'''") - wiki.IndexOf("'''Offense'''"));
                // Two QB rows produce a single '''QB''' label (splitting on it gives 2 pieces), so
                // players of one position are grouped under one label.
                Assert.Equal(2, offense.Split(new[] { "'''QB'''" }, System.StringSplitOptions.None).Length);
                Assert.Contains("/game/player.pl?player_id=77 Al Arm]", offense);
                Assert.Contains("/game/player.pl?player_id=78 Bo Back]", offense);
                // The detail cells come out one per line in page order. Line ends are made \n
                // first, since the output may use \r\n.
                Assert.Contains("| 6'2\"\n| 210\n| 12\n| $5,000\n| 2 seasons", offense.Replace("\r\n", "\n"));
                // The page's kicker unit is titled Kicking/Punting in the output.
                string defense = wiki.Substring(wiki.IndexOf("'''Defense'''"), wiki.IndexOf("'''Kicking/Punting'''") - wiki.IndexOf("'''Defense'''"));
                Assert.Contains("'''LB'''", defense);
                Assert.Contains("player_id=80 Cy Crush]", defense);
                Assert.DoesNotContain("Di Foot", defense);
                string kicking = wiki.Substring(wiki.IndexOf("'''Kicking/Punting'''"));
                Assert.Contains("player_id=90 Di Foot]", kicking);
                // Exactly three tables are expected, one for each of the three units.
                Assert.Equal(3, wiki.Split(new[] { "{| class=\"wikitable\"" }, System.StringSplitOptions.None).Length - 1);
            });
        }

        [Fact]
        public void DepthChartGivesOneLinePerPlayer()
        {
            Ui.Run(() =>
            {
                // Each roster.push line holds one JavaScript object. The escaped quotes in height
                // are what the generator sees, since the test string's escapes leave \' and \" in
                // the page text.
                string page = "<script>\nroster.push({id: 77, name: \"Al Arm\", position: 'QB', level: 12, height: '6\\'2\\\"', weight: 210, assigned_positions: ['QB','K']});\n"
                    + "roster.push({id: 80, name: \"Cy Crush\", position: 'LB', level: 15, height: '6\\'0\\\"', weight: 240, assigned_positions: ['LB']});\n</script>";

                string[] lines = Generate(page, "button2_Click").TrimEnd().Split('\n');

                Assert.Equal(2, lines.Length);
                // Each line is tab-separated: a link with the name in lower case, then
                // position/level/assigned positions joined by commas, then height in feet and
                // inches and weight in pounds.
                Assert.Contains("player.pl?player_id=77\",\"al arm\")\tqb/12/qb,k\t6 ft 2 in/210 lbs", lines[0]);
                Assert.Contains("player.pl?player_id=80\",\"cy crush\")\tlb/15/lb\t6 ft 0 in/240 lbs", lines[1]);
            });
        }
    }
}
